using strange.extensions.command.impl;

public class PlayCurrentMapClickedCommand : Command
{
	[Inject]
	public LevelOrientationSignal levelOrientationSignal { get; set; }

	public override void Execute()
	{
		levelOrientationSignal.Dispatch();
	}
}
