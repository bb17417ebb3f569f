[System.Serializable]
public class SpecialLevelsSaveData
{
	public void Merge(SpecialLevelsSaveData data)
	{
	}
}
