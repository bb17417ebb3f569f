// Stand-in for the ad network: shows no ad, only prints that one was shown.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show() => Debug.Log("Ad shown");
	}
}
