using strange.extensions.command.impl;

public class InitializeEditorCommand : Command
{
	[Inject]
	public CreateMapModelSignal createMapModelSignal { get; set; }

	public override void Execute()
	{
		createMapModelSignal.Dispatch();
	}
}
