using BI.Strange;

public class EditorMapMediator : BIMediator<EditorMapView>
{
	[Inject]
	public CreateMapViewSignal createMapViewSignal { get; set; }

	public override void OnRegister()
	{
		createMapViewSignal.AddListener(OnCreateMapView);
	}

	private void OnCreateMapView()
	{
		view.gameObject.SetActive(true);
	}

	public override void OnRemove()
	{
		createMapViewSignal.RemoveListener(OnCreateMapView);
	}
}
