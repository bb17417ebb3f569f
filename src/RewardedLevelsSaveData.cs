[System.Serializable]
public class RewardedLevelsSaveData
{
	public void Merge(RewardedLevelsSaveData data)
	{
	}
}
