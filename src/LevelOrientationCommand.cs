using UnityEngine;
using strange.extensions.command.impl;

public class LevelOrientationCommand : Command
{
	[Inject]
	public InitializeGameplaySignal initializeGameplaySignal { get; set; }

	public override void Execute()
	{
		Screen.orientation = Screen.width > Screen.height ? ScreenOrientation.LandscapeLeft : ScreenOrientation.Portrait;
		initializeGameplaySignal.Dispatch();
	}
}
