using strange.extensions.command.impl;

public class CreateMapModelCommand : Command
{
	[Inject]
	public CreateMapViewSignal createMapViewSignal { get; set; }

	public override void Execute()
	{
		createMapViewSignal.Dispatch();
	}
}
