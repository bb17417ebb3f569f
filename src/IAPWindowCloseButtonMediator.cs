/*
 * When clicked, it reports the close to analytics along with the window's origin.
 */
using UnityEngine;
using BI.Strange;

public class IAPWindowCloseButtonMediator : ButtonMediator<IAPWindowCloseButton>
{

    [Inject]
    public BI.Analytics.IAnalyticsService analyticsService { get; set; }

    protected override void OnClick()
    {
        analyticsService.ReportEvent("iapWindowClosed","iapWindowOrigin",view.origin);
        // The view passes the close on to its IAP window.
        view.Close();
    }

}
