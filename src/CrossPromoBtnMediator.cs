using UnityEngine;
using BI.Strange;

public class CrossPromoBtnMediator : ButtonMediator<CrossPromoBtnView> {

	[Inject]
	public IPlayerSave playerSave { get; set;}

	[Inject]
	public BI.Analytics.IAnalyticsService analyticsService { get; set; }

	/// <summary>
	/// Click does nothing yet, so neither the save nor analytics is touched.
	/// </summary>
	protected override void OnClick ()
	{
    }


}
