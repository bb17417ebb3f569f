using UnityEngine.UI;

namespace BI.Strange
{
	public abstract class ButtonMediator<T> : BIMediator<T> where T : ButtonView
	{
		public override void OnRegister()
		{
			view.GetComponent<Button>().onClick.AddListener(OnClick);
		}

		public override void OnRemove()
		{
			view.GetComponent<Button>().onClick.RemoveListener(OnClick);
		}

		protected abstract void OnClick();
	}
}
