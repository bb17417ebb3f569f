namespace BI.Analytics
{
	public class AnalyticsParameter
	{
		public string name;
		public object value;

		public AnalyticsParameter(string name, object value)
		{
			this.name = name;
			this.value = value;
		}
	}
}
