namespace BI.Save
{
	public interface ISaveService
	{
		void Load(BaseSaveData data);

		void Save(BaseSaveData data);
	}
}
