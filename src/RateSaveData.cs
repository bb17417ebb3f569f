[System.Serializable]
public class RateSaveData
{
	public bool rateMessageEnabled = true;

	public void Merge(RateSaveData data)
	{
		rateMessageEnabled &= data.rateMessageEnabled;
	}
}
