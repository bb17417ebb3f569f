/*
 * Sets up dependency injection for the map editor scene and then starts the editor. Scene
 * components found in the loaded scene are bound as fixed values. Signals and shared models are
 * bound as singletons, and the CrossContext ones are shared with other contexts. Five signals are
 * mapped to commands, and EditorMapView gets its mediator. After everything is bound, postBindings
 * dispatches InitializeEditorSignal.
 */
using UnityEngine;
using BI.Strange;
using strange.extensions.context.impl;
using BI.Analytics;
using Facebook.Unity;

public class MapEditorContext : BIContext
{

	public MapEditorContext (ContextView view):base(view)
	{

	}

	protected override void mapBindings()
	{

		// These components must already be in the loaded scene, because FindObjectOfType returns
		// null when it finds no active instance.
		injectionBinder.Bind<EditorTileViewFactory>().ToValue(GameObject.FindObjectOfType<EditorTileViewFactory>());
		injectionBinder.Bind<MapEditorController>().ToValue(GameObject.FindObjectOfType<MapEditorController>());

		injectionBinder.Bind<InitializeEditorSignal>().ToSingleton();
		injectionBinder.Bind<CreateMapViewSignal>().ToSingleton();
		injectionBinder.Bind<CreateMapClickedSignal>().ToSingleton();
		injectionBinder.Bind<CreateMapModelSignal>().ToSingleton();
		injectionBinder.Bind<InitializeGameplaySignal>().ToSingleton();
		// A CrossContext binding means any context that shares bindings with this one receives the
		// same gameplay wrapper instance.
		injectionBinder.Bind<GameplayWrapper>().ToSingleton().CrossContext ();
		injectionBinder.Bind<MoveCompletedSignal>().ToSingleton().CrossContext ();
		injectionBinder.Bind<GameplayModelWonSignal>().ToSingleton().CrossContext ();
		injectionBinder.Bind<LevelOrientationSignal>().ToSingleton().CrossContext ();
		injectionBinder.Bind<PlayCurrentMapClickedSignal>().ToSingleton();
		injectionBinder.Bind<LoadMapClickedSignal>().ToSingleton();
		injectionBinder.Bind<RandomRotationClickedSignal>().ToSingleton();
		injectionBinder.Bind<CurrentGameplayInfo>().ToSingleton().CrossContext ();
		injectionBinder.Bind<GameplayWonCompleteSignal>().ToSingleton().CrossContext ();
		injectionBinder.Bind<TryShowAdSignal>().ToSingleton().CrossContext ();
		// In this context, analytics resolves to the dummy service, and it is shared across
		// contexts.
		injectionBinder.Bind<IAnalyticsService>().To<DummyAnalyticsService>().CrossContext();
		injectionBinder.Bind<TryShowCrossPromoSignal>().ToSingleton().CrossContext ();
		injectionBinder.Bind<ColorConfigProvider>().ToValue(GameObject.FindObjectOfType<ColorConfigProvider>()).CrossContext();
		injectionBinder.Bind<StartGameplaySignal>().ToSingleton().CrossContext();
		injectionBinder.Bind<MapViewInvertAnimationCompleteSignal>().ToSingleton().CrossContext ();
		injectionBinder.Bind<MapViewLoadAnimationCompleteSignal>().ToSingleton().CrossContext ();
		injectionBinder.Bind<TouchPositionContainer>().ToSingleton().CrossContext ();
		injectionBinder.Bind<ShowHideMenuSignal>().ToSingleton().CrossContext();

		// Each dispatch of a mapped signal runs a fresh instance of its bound command.
		commandBinder.Bind<InitializeEditorSignal>().To<InitializeEditorCommand>();
		commandBinder.Bind<CreateMapModelSignal>().To<CreateMapModelCommand>();
		commandBinder.Bind<InitializeGameplaySignal>().To<InitializeGameplayCommand>();
		commandBinder.Bind<LevelOrientationSignal>().To<LevelOrientationCommand>();
		commandBinder.Bind<PlayCurrentMapClickedSignal>().To<PlayCurrentMapClickedCommand>();

		// An EditorMapMediator is attached to each EditorMapView that registers with this context.
		mediationBinder.Bind<EditorMapView>().To<EditorMapMediator>();
	}

	protected override void postBindings()
	{
		// Base post-binding work runs first, before the editor is started.
		base.postBindings();

		// Dispatching only after all bindings are mapped lets InitializeEditorCommand inject any
		// of them.
		injectionBinder.GetInstance<InitializeEditorSignal>().Dispatch();

	}
}
