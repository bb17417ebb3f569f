using UnityEngine;

namespace BI.Backend
{
	[System.Serializable]
	public class RemoteSingleCrossPromoData
	{
		public string bundleID;
		public Sprite sprite;
	}
}
