using UnityEngine;
using BI.Strange;

public class Give5ButtonMediator : ButtonMediator<Give5Button> {

	/// <summary>
	/// Store identifiers for the rate link.
	/// </summary>
	public const string GOOGLE_BUNDLE_ID = "com.example.puzzlegame";
	public const string APPLE_BUNDLE_ID = "APPLE_APP_ID_PLACEHOLDER";

	[Inject]
	public IPlayerSave playerSave { get; set;}

	[Inject]
	public BI.Analytics.IAnalyticsService analyticsService { get; set; }

	protected override void OnClick ()
	{
#if UNITY_IOS
		Application.OpenURL("itms-apps://itunes.apple.com/app/id" + APPLE_BUNDLE_ID);
#else
		Application.OpenURL("market://details?id=" + GOOGLE_BUNDLE_ID);
#endif
		playerSave.rateMessageEnabled = false;
		analyticsService.ReportEvent("rateMessageGive5Clicked");
	}
}
