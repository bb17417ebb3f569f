/*
 * Dispatches the level orientation signal; in the map editor context, that runs
 * LevelOrientationCommand.
 */
using UnityEngine;
using strange.extensions.command.impl;
using strange.extensions.injector.api;

public class NotificationCallbacksCheckCompletedCommand : Command {

	[Inject]
	public LevelOrientationSignal levelOrientationSignal { get; set;}

	public override void Execute ()
	{
		levelOrientationSignal.Dispatch();
	}
}
