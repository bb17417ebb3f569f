/*
 * When clicked, it only reports to analytics; unlike the never button, it leaves the player save
 * untouched.
 */
using UnityEngine;
using BI.Strange;

public class NotNowButtonMediator  : ButtonMediator<NotNowButton>
{
	
	[Inject]
	public IPlayerSave playerSave { get; set;}

	[Inject]
	public BI.Analytics.IAnalyticsService analyticsService { get; set; }

	protected override void OnClick ()
	{
		analyticsService.ReportEvent("rateMessageNowNowClicked");
	}

}
