using UnityEngine;

namespace BI.Save
{
	public class PlayerPrefsService : ISaveService
	{
		protected string key;

		public PlayerPrefsService(string key)
		{
			this.key = key;
		}

		public virtual void Load(BaseSaveData data)
		{
			string json = PlayerPrefs.GetString(key);
			if (json != string.Empty)
				data.Merge((BaseSaveData)JsonUtility.FromJson(json, data.GetType()));
		}

		public virtual void Save(BaseSaveData data)
		{
			PlayerPrefs.SetString(key, JsonUtility.ToJson(data));
			PlayerPrefs.Save();
		}
	}
}
