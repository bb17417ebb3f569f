using System;
using System.IO;
using BI.Save;
using BI.Social;
using BI.Utils;
using strange.extensions.context.impl;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	private StringWriter output = new StringWriter();
	private string folder = Directory.CreateTempSubdirectory().FullName;

	public GameTests()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", folder + "/prefs.json");
		Environment.SetEnvironmentVariable("SAVED_GAMES", folder);
		Environment.SetEnvironmentVariable("REMOTE_SETTINGS", null);
		Environment.SetEnvironmentVariable("DEVICE_ID", "A");
		Console.SetOut(output);
		Host.Register();
	}

	private string Run(string scene, params string[] lines)
	{
		output.GetStringBuilder().Clear();
		if (scene != null) SceneManager.LoadScene(scene);
		foreach (var line in lines) Host.Run(line);
		return output.ToString();
	}

	private T Get<T>() => GameObject.FindObjectOfType<ContextView>().context.injectionBinder.GetInstance<T>();

	private string Statistics() => string.Join(" ", Array.ConvertAll(GameObject.FindObjectOfType<AdditionalStatisticsMeasurementService>().GetStatistics(), p => p.name + "=" + p.value));

	private static CloudSaveData Cloud()
	{
		var data = new CloudSaveData();
		new PlayerPrefsService("CLOUD_SAVE_KEY_PLACEHOLDER").Load(data);
		return data;
	}

	[Fact]
	public void StartLoadsMainSceneAndStartsGameplay()
	{
		Screen.orientation = ScreenOrientation.AutoRotation;
		Run("MainLoader", "frame", "frame 0.5");
		Assert.Equal(60, Application.targetFrameRate);
		Assert.NotNull(GameObject.FindObjectOfType<MainContextView>());
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		Assert.StartsWith("levelPlaytime=0.51", Statistics());
	}

	[Theory]
	[InlineData("{}", true)]
	[InlineData("{\"adsOnFocussEnabled\": false}", false)]
	public void RegainedFocusShowsAdUnlessRemotelyOff(string remoteSettings, bool shown)
	{
		File.WriteAllText(folder + "/remote.json", remoteSettings);
		Environment.SetEnvironmentVariable("REMOTE_SETTINGS", folder + "/remote.json");
		Assert.Equal("", Run("MainContext", "focus false"));
		Assert.Equal(shown, Run(null, "focus true") == "Ad shown\n");
	}

	[Fact]
	public void SpaceTogglesCursorWithCooldown()
	{
		Cursor.visible = true;
		Assert.Equal("Cursor hidden\n", Run("MainContext", "key Space", "key Space"));
		Assert.Equal("Cursor shown\n", Run(null, "frame 0.5", "key Space"));
	}

	[Fact]
	public void QuitButtonQuits()
	{
		Assert.Equal("Application quit\n", Run("MainContext", "click ApplicationQuitButton"));
	}

	[Theory]
	[InlineData("NotNowButton", "Event rateMessageNowNowClicked\n", true)]
	[InlineData("NeverButton", "Event rateMessageNeverClicked\n", false)]
	[InlineData("Give5Button", "Opened market://details?id=com.example.puzzlegame\nEvent rateMessageGive5Clicked\n", false)]
	public void RateButtonsAreSavedForTheNextStart(string button, string printed, bool enabled)
	{
		Assert.Equal(printed, Run("MainContext", "click " + button));
		Run("MainContext");
		Assert.Equal(enabled, Cloud().rateSaveData.rateMessageEnabled);
	}

	[Fact]
	public void PurchaseWindowButtons()
	{
		Assert.Equal("Event iapWindowNeverClicked iapWindowOrigin=mainMenu\n", Run("MainContext", "click IAPWindowNeverButton"));
		Assert.Equal((false, DateTime.Now.Year * 1000 + DateTime.Now.DayOfYear), (Cloud().iapWindowSaveData.iapWindowEnabled, Cloud().iapWindowSaveData.lastIAPWindowShown));
		Assert.Equal("Event iapWindowClosed iapWindowOrigin=mainMenu\nIAPWindow hidden\n", Run(null, "click IAPWindowCloseButton"));
	}

	[Fact]
	public void CompletedPurchaseClosesWindowUntilMediatorRemoved()
	{
		Run("MainContext");
		var signal = Get<IAPTransactionCompletedSignal>();
		Run("MainContext");
		signal.Dispatch();
		Get<IAPTransactionCompletedSignal>().Dispatch();
		Assert.Equal("IAPWindow hidden\n", output.ToString());
	}

	[Fact]
	public void CrossPromoButtonOpensStoreAndRemembersClick()
	{
		Assert.Equal("Opened market://details?id=com.example.othergame\nEvent crossPromoClicked bundleID=com.example.othergame\n", Run("MainContext", "click CrossPromoButton"));
		var local = new LocalSaveData();
		new PlayerPrefsService("LOCAL_SAVE_KEY_PLACEHOLDER").Load(local);
		Assert.True(local.GetCrossPromoClicked("com.example.othergame"));
	}

	[Theory]
	[InlineData(true, true, "Both")]
	[InlineData(true, false, "Sfx")]
	[InlineData(false, true, "Music")]
	[InlineData(false, false, "None")]
	public void SoundModeComesFromLocalSave(bool sfx, bool music, string mode)
	{
		new PlayerPrefsService("LOCAL_SAVE_KEY_PLACEHOLDER").Save(new LocalSaveData { sfx = sfx, music = music });
		Run("MainContext");
		Assert.EndsWith("soundMode=" + mode, Statistics());
	}

	[Fact]
	public void MergeRules()
	{
		var cloud = new CloudSaveData { maxLevelID = 5, uaSource = "ads", noAds = true };
		cloud.rateSaveData.rateMessageEnabled = false;
		cloud.deviceInfoSaveData.SetDeviceUsed("a");
		var other = new CloudSaveData { maxLevelID = 3, halfNotificationScheduledCount = 2 };
		other.iapWindowSaveData = new IAPWindowSaveData { iapWindowEnabled = false, lastIAPWindowShown = 2024200 };
		other.deviceInfoSaveData.devicesUsed.AddRange(new[] { "b", "a" });
		cloud.Merge(other);
		Assert.Equal((5, 2, "ads", true, false, false, 2024200, "a,b"), (cloud.maxLevelID, cloud.halfNotificationScheduledCount, cloud.uaSource, cloud.noAds, cloud.rateSaveData.rateMessageEnabled, cloud.iapWindowSaveData.iapWindowEnabled, cloud.iapWindowSaveData.lastIAPWindowShown, string.Join(",", cloud.deviceInfoSaveData.devicesUsed)));

		var local = new LocalSaveData();
		local.SetCrossPromoClicked("a");
		var incoming = new LocalSaveData { sfx = false };
		incoming.SetCrossPromoClicked("b");
		local.Merge(incoming);
		Assert.True(!local.sfx && local.GetCrossPromoClicked("a") && local.GetCrossPromoClicked("b"));
	}

	[Fact]
	public void EditedSavedGameIsIgnored()
	{
		Host.Run("signin");
		var service = new AndroidCloudSaveService("key", "salt", new SocialService());
		service.Save(new CloudSaveData { maxLevelID = 7 });
		File.WriteAllText(folder + "/key", File.ReadAllText(folder + "/key").Replace("\"maxLevelID\":7", "\"maxLevelID\":9"));
		Environment.SetEnvironmentVariable("PLAYERPREFS", folder + "/other.json");
		var data = new CloudSaveData();
		service.Load(data);
		Assert.Equal(0, data.maxLevelID);
	}

	[Fact]
	public void DevicesCountOnlyAfterSignInAcrossDevices()
	{
		Environment.SetEnvironmentVariable("DEVICE_ID", "C");
		Run("MainContext");
		Statistics();
		Environment.SetEnvironmentVariable("DEVICE_ID", "A");
		Run("MainContext", "signin");
		Statistics();
		Assert.DoesNotContain("multipleDevicesDetected", output.ToString());
		Environment.SetEnvironmentVariable("PLAYERPREFS", folder + "/other.json");
		Environment.SetEnvironmentVariable("DEVICE_ID", "B");
		Run("MainContext");
		Statistics();
		Assert.Equal("Event multipleDevicesDetected deviceCount=2\n", output.ToString());
	}

	[Fact]
	public void EditorStartShowsMapViewAndPlayStartsGameplay()
	{
		Assert.EndsWith("EditorMapView shown\n", Run("MapEditor"));
		var started = false;
		Get<StartGameplaySignal>().AddListener(() => started = true);
		(Screen.width, Screen.height) = (1920, 1080);
		Get<PlayCurrentMapClickedSignal>().Dispatch();
		(Screen.width, Screen.height) = (1080, 1920);
		Assert.True(started);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}
}
