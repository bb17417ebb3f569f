using BI.Utils;
using strange.extensions.command.impl;

public class InitializeMainCommand : Command
{
	[Inject]
	public ApplicationFocussService applicationFocussService { get; set; }

	[Inject]
	public AdditionalStatisticsMeasurementService additionalStatisticsMeasurementService { get; set; }

	[Inject]
	public NotificationCallbacksCheckCompletedSignal notificationCallbacksCheckCompletedSignal { get; set; }

	public override void Execute()
	{
		applicationFocussService.Initialize();
		additionalStatisticsMeasurementService.Initialize();
		notificationCallbacksCheckCompletedSignal.Dispatch();
	}
}
