// Does the engine's part: builds the scenes in code (what a scene file would hold), loads one, runs frames and passes the player's commands from standard input.
using System;
using System.Globalization;
using System.Reflection;
using BI.Backend;
using BI.Social;
using BI.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
	public static void Main(string[] args)
	{
		Register();
		SceneManager.LoadScene(args.Length > 0 ? args[0] : "MainLoader");
		for (string line; (line = Console.ReadLine()) != null;)
			Run(line);
	}

	public static void Register()
	{
		Engine.scenes["MainLoader"] = () => Add<MainLoader>("MainLoader");
		Engine.scenes["MainContext"] = () =>
		{
			Add<MainContextView>("MainContext");
			Set(Add<ApplicationFocussService>("ApplicationFocussService"), "adsOnFocussEnabled", true);
			Add<AdditionalStatisticsMeasurementService>("AdditionalStatisticsMeasurementService");
			Add<HideShowCursor>("HideShowCursor");
			AddButton<Give5Button>("Give5Button");
			AddButton<NeverButton>("NeverButton");
			AddButton<NotNowButton>("NotNowButton");
			AddButton<ApplicationQuitButton>("ApplicationQuitButton");
			var window = Add<IAPWindow>("IAPWindow");
			window.origin = "mainMenu";
			Set(AddButton<IAPWindowCloseButton>("IAPWindowCloseButton"), "iapWindow", window);
			Set(AddButton<IAPWindowNeverButton>("IAPWindowNeverButton"), "iapWindow", window);
			AddButton<CrossPromoBtnView>("CrossPromoButton").data = new RemoteSingleCrossPromoData { bundleID = "com.example.othergame", sprite = new Sprite() };
		};
		Engine.scenes["MapEditor"] = () =>
		{
			Add<MapEditorContextView>("MapEditor");
			Add<EditorMapView>("EditorMapView").gameObject.SetActive(false);
			Add<EditorTileViewFactory>("EditorTileViewFactory");
			Add<MapEditorController>("MapEditorController");
			Add<ColorConfigProvider>("ColorConfigProvider");
		};
	}

	/// <summary>
	/// frame [seconds], key KEY (held for one frame), focus true|false, click OBJECT, signin.
	/// </summary>
	public static void Run(string line)
	{
		var words = line.Split(' ');
		if (words[0] == "frame")
			Engine.Frame(words.Length > 1 ? float.Parse(words[1], CultureInfo.InvariantCulture) : 1 / 60f);
		if (words[0] == "key")
		{
			Input.key = Enum.Parse<KeyCode>(words[1]);
			Engine.Frame(1 / 60f);
		}
		if (words[0] == "focus")
			Engine.Broadcast("OnApplicationFocus", bool.Parse(words[1]));
		if (words[0] == "click")
			GameObject.Find(words[1]).GetComponent<Button>().onClick.Invoke();
		if (words[0] == "signin")
			new SocialService().Authenticate();
	}

	private static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	private static T AddButton<T>(string name) where T : Component, new()
	{
		var view = Add<T>(name);
		view.gameObject.AddComponent<Button>();
		return view;
	}

	private static void Set(object target, string field, object value) => target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
}
