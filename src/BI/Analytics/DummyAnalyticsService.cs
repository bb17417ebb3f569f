using UnityEngine;

namespace BI.Analytics
{
	public class DummyAnalyticsService : IAnalyticsService
	{
		public void ReportEvent(string eventName, string parameterName = null, object parameterValue = null)
		{
			Debug.Log("Event " + eventName + " not sent");
		}
	}
}
