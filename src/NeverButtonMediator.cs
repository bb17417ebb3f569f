/*
 * When clicked, it disables the rate message in the player save and reports the refusal to
 * analytics.
 */
using UnityEngine;
using BI.Strange;

public class NeverButtonMediator : ButtonMediator<NeverButton> {

	[Inject]
	public IPlayerSave playerSave { get; set;}

	[Inject]
	public BI.Analytics.IAnalyticsService analyticsService { get; set; }

	protected override void OnClick ()
	{
		playerSave.rateMessageEnabled = false;
		analyticsService.ReportEvent("rateMessageNeverClicked");
	}

}
