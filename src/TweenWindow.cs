using strange.extensions.mediation.impl;

public class TweenWindow : View
{
	public void Close()
	{
		gameObject.SetActive(false);
	}
}
