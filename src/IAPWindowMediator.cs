/*
 * Mediates the IAP window: it closes the window whenever a transaction completes and records in
 * the save which day the window was shown.
 */
using UnityEngine;
using BI.Strange;
using System;

public class IAPWindowMediator : BIMediator<IAPWindow>
{

    [Inject]
    public IAPTransactionCompletedSignal transactionCompletedSignal { get; set; }

    [Inject]
    public IPlayerSave playerSave { get; set; }

    public override void OnRegister()
    {
        transactionCompletedSignal.AddListener(OnTransactionCompleted);
        // Day of year is at most 366, so year*1000 + day never overlaps between years; for
        // example, day 45 gives year*1000 + 45.
        playerSave.lastIAPWindowShown = DateTime.Now.Year * 1000 + DateTime.Now.DayOfYear;
    }

    private void OnTransactionCompleted()
    {
        view.Close();
    }

    public override void OnRemove()
    {
        // Removing the listener keeps a removed mediator from closing its view on later
        // transactions.
        transactionCompletedSignal.RemoveListener(OnTransactionCompleted);
    }

}
