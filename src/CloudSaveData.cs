/*
 * Holds progress that is kept across save copies and combines an incoming copy into this one field
 * by field. Counters keep the larger value, the ad flag is ORed, the source string changes only to
 * a non-empty value, and each nested section merges through its own Merge.
 */
using BI.Save;
using UnityEngine;

[System.Serializable]
public class CloudSaveData : BaseSaveData 
{
    public int maxLevelID;
    public bool noAds;
    public string uaSource = string.Empty;
    public int halfNotificationScheduledCount;

    public RateSaveData rateSaveData = new RateSaveData();
    public NotificationsSaveData notificationsSaveData = new NotificationsSaveData();
    public SpecialLevelsSaveData specialLevelsSaveData = new SpecialLevelsSaveData();
    public RewardedLevelsSaveData rewardedLevelsSaveData = new RewardedLevelsSaveData();
    public IAPWindowSaveData iapWindowSaveData = new IAPWindowSaveData();
    public DeviceInfoSaveData deviceInfoSaveData = new DeviceInfoSaveData();

    public override void Merge(BaseSaveData data)
    {
        // The argument must be a CloudSaveData, because the as cast yields null for any other type
        // and the next line would then throw.
        CloudSaveData cloudSaveData = data as CloudSaveData;
        maxLevelID = Mathf.Max(maxLevelID, cloudSaveData.maxLevelID);
		halfNotificationScheduledCount = Mathf.Max(halfNotificationScheduledCount, cloudSaveData.halfNotificationScheduledCount);
        // An empty incoming value keeps the current one, so "x" merged with "" stays "x".
        uaSource = cloudSaveData.uaSource == string.Empty ? uaSource : cloudSaveData.uaSource;
        noAds |= cloudSaveData.noAds;
        iapWindowSaveData.Merge(cloudSaveData.iapWindowSaveData);
        rateSaveData.Merge(cloudSaveData.rateSaveData);
        notificationsSaveData.Merge(cloudSaveData.notificationsSaveData);
        specialLevelsSaveData.Merge(cloudSaveData.specialLevelsSaveData);
        rewardedLevelsSaveData.Merge(cloudSaveData.rewardedLevelsSaveData);
        deviceInfoSaveData.Merge(cloudSaveData.deviceInfoSaveData);
    }
}
