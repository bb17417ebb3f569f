namespace BI.Save
{
	[System.Serializable]
	public abstract class BaseSaveData
	{
		public abstract void Merge(BaseSaveData data);
	}
}
