using strange.extensions.mediation.impl;

namespace BI.Strange
{
	public class BIMediator<T> : Mediator where T : View
	{
		[Inject]
		public T view { get; set; }
	}
}
