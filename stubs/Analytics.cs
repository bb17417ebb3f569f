// Stand-in for the analytics backend: prints each event with its parameter instead of sending it.
using UnityEngine;

namespace BI.Analytics
{
	public class AnalyticsService : IAnalyticsService
	{
		public void ReportEvent(string eventName, string parameterName = null, object parameterValue = null)
		{
			Debug.Log("Event " + eventName + (parameterName == null ? "" : " " + parameterName + "=" + parameterValue));
		}
	}
}

// The first commit only names the Facebook SDK's namespace in a using.
namespace Facebook.Unity
{
}
