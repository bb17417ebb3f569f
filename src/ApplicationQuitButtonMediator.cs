using UnityEngine;
using BI.Strange;

public class ApplicationQuitButtonMediator : ButtonMediator<ApplicationQuitButton>
{
	protected override void OnClick()
	{
		Application.Quit();
	}
}
