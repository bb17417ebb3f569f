using UnityEngine;
using BI.Strange;
using BI.Analytics;
using BI.Audio;
using BI.Social;
using BI.Utils;
using strange.extensions.context.impl;

public class MainContext : BIContext
{

	public MainContext (ContextView view):base(view)
	{

	}

	protected override void mapBindings()
	{
		injectionBinder.Bind<IPlayerSave>().To<PlayerSave>().ToSingleton();
		injectionBinder.Bind<IAnalyticsService>().To<AnalyticsService>().ToSingleton();
		injectionBinder.Bind<SocialService>().ToSingleton();
		injectionBinder.Bind<SoundManager>().ToSingleton();
		injectionBinder.Bind<ApplicationFocussService>().ToValue(GameObject.FindObjectOfType<ApplicationFocussService>());
		injectionBinder.Bind<AdditionalStatisticsMeasurementService>().ToValue(GameObject.FindObjectOfType<AdditionalStatisticsMeasurementService>());

		injectionBinder.Bind<InitializeMainSignal>().ToSingleton();
		injectionBinder.Bind<NotificationCallbacksCheckCompletedSignal>().ToSingleton();
		injectionBinder.Bind<LevelOrientationSignal>().ToSingleton();
		injectionBinder.Bind<InitializeGameplaySignal>().ToSingleton();
		injectionBinder.Bind<StartGameplaySignal>().ToSingleton();
		injectionBinder.Bind<TryShowAdSignal>().ToSingleton();
		injectionBinder.Bind<IAPTransactionCompletedSignal>().ToSingleton();

		commandBinder.Bind<InitializeMainSignal>().To<InitializePlayerSaveCommand>().To<InitializeMainCommand>();
		commandBinder.Bind<NotificationCallbacksCheckCompletedSignal>().To<NotificationCallbacksCheckCompletedCommand>();
		commandBinder.Bind<LevelOrientationSignal>().To<LevelOrientationCommand>();
		commandBinder.Bind<InitializeGameplaySignal>().To<InitializeGameplayCommand>();
		commandBinder.Bind<TryShowAdSignal>().To<TryShowAdCommand>();

		mediationBinder.Bind<Give5Button>().To<Give5ButtonMediator>();
		mediationBinder.Bind<NeverButton>().To<NeverButtonMediator>();
		mediationBinder.Bind<NotNowButton>().To<NotNowButtonMediator>();
		mediationBinder.Bind<IAPWindow>().To<IAPWindowMediator>();
		mediationBinder.Bind<IAPWindowCloseButton>().To<IAPWindowCloseButtonMediator>();
		mediationBinder.Bind<IAPWindowNeverButton>().To<IAPWindowNeverButtonMediator>();
		mediationBinder.Bind<CrossPromoBtnView>().To<CrossPromoBtnMediator>();
		mediationBinder.Bind<ApplicationQuitButton>().To<ApplicationQuitButtonMediator>();
	}

	protected override void postBindings()
	{
		// The save is initialized first, since mediators use it as they register.
		injectionBinder.GetInstance<InitializeMainSignal>().Dispatch();

		base.postBindings();
	}
}
