using strange.extensions.context.impl;

namespace BI.Strange
{
	public class BIContext : MVCSContext
	{
		public BIContext(ContextView view) : base(view)
		{
		}
	}
}
