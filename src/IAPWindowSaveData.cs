using UnityEngine;

[System.Serializable]
public class IAPWindowSaveData
{
	public bool iapWindowEnabled = true;
	public int lastIAPWindowShown;

	public void Merge(IAPWindowSaveData data)
	{
		iapWindowEnabled &= data.iapWindowEnabled;
		lastIAPWindowShown = Mathf.Max(lastIAPWindowShown, data.lastIAPWindowShown);
	}
}
