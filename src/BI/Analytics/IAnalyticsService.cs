namespace BI.Analytics
{
	public interface IAnalyticsService
	{
		void ReportEvent(string eventName, string parameterName = null, object parameterValue = null);
	}
}
