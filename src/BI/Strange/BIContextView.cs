using strange.extensions.context.impl;

namespace BI.Strange
{
	public class BIContextView<T> : ContextView where T : BIContext
	{
		private void Awake()
		{
			context = (T)System.Activator.CreateInstance(typeof(T), this);
			context.Start();
		}
	}
}
