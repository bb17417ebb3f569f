using strange.extensions.command.impl;

public class InitializeGameplayCommand : Command
{
	[Inject]
	public StartGameplaySignal startGameplaySignal { get; set; }

	public override void Execute()
	{
		startGameplaySignal.Dispatch();
	}
}
