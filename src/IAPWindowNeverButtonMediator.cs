/*
 * When clicked, it sets the IAP window flag in the player save to false and reports the choice to
 * analytics.
 */
using UnityEngine;
using BI.Strange;

public class IAPWindowNeverButtonMediator : ButtonMediator<IAPWindowNeverButton>
{

    [Inject]
    public IPlayerSave playerSave { get; set; }

    [Inject]
    public BI.Analytics.IAnalyticsService analyticsService { get; set; }

    protected override void OnClick()
    {
        playerSave.iapWindowEnabled = false;
        // The event carries the window's origin, so analytics can tell which screen's IAP window
        // was refused.
        analyticsService.ReportEvent("iapWindowNeverClicked", "iapWindowOrigin", view.origin);
    }

}
