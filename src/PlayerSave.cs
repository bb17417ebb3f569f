using BI.Save;

public class PlayerSave : IPlayerSave
{
	private ISaveService cloudSaveService;
	private ISaveService localSaveService;
	private CloudSaveData cloudSaveData = new CloudSaveData();
	private LocalSaveData localSaveData = new LocalSaveData();

	public void Initialize(ISaveService cloudSaveService, ISaveService localSaveService)
	{
		this.cloudSaveService = cloudSaveService;
		this.localSaveService = localSaveService;
		cloudSaveService.Load(cloudSaveData);
		localSaveService.Load(localSaveData);
	}

	public int lastIAPWindowShown
	{
		set
		{
			cloudSaveData.iapWindowSaveData.lastIAPWindowShown = value;
			cloudSaveService.Save(cloudSaveData);
		}
	}

	public bool iapWindowEnabled
	{
		set
		{
			cloudSaveData.iapWindowSaveData.iapWindowEnabled = value;
			cloudSaveService.Save(cloudSaveData);
		}
	}

	public bool rateMessageEnabled
	{
		set
		{
			cloudSaveData.rateSaveData.rateMessageEnabled = value;
			cloudSaveService.Save(cloudSaveData);
		}
	}

	public bool sfx => localSaveData.sfx;

	public bool music => localSaveData.music;

	public void SetDeviceUsed(string deviceID)
	{
		cloudSaveData.deviceInfoSaveData.SetDeviceUsed(deviceID);
		cloudSaveService.Save(cloudSaveData);
	}

	public int GetDevicesUsedCount()
	{
		return cloudSaveData.deviceInfoSaveData.devicesUsed.Count;
	}

	public void SetCrossPromoClicked(string bundleID)
	{
		localSaveData.SetCrossPromoClicked(bundleID);
		localSaveService.Save(localSaveData);
	}
}
