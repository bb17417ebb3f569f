using BI.Save;

public interface IPlayerSave
{
	void Initialize(ISaveService cloudSaveService, ISaveService localSaveService);

	int lastIAPWindowShown { set; }

	bool iapWindowEnabled { set; }

	bool rateMessageEnabled { set; }

	bool sfx { get; }

	bool music { get; }

	void SetDeviceUsed(string deviceID);

	int GetDevicesUsedCount();

	void SetCrossPromoClicked(string bundleID);
}
