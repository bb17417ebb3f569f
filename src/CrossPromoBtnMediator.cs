using UnityEngine;
using BI.Strange;

public class CrossPromoBtnMediator : ButtonMediator<CrossPromoBtnView> {

	[Inject]
	public IPlayerSave playerSave { get; set;}

	[Inject]
	public BI.Analytics.IAnalyticsService analyticsService { get; set; }

	/// <summary>
	/// Opens the promoted game's store page and remembers the click.
	/// </summary>
	protected override void OnClick ()
	{
		Application.OpenURL("market://details?id=" + view.data.bundleID);
		playerSave.SetCrossPromoClicked(view.data.bundleID);
		analyticsService.ReportEvent("crossPromoClicked", "bundleID", view.data.bundleID);
	}


}
