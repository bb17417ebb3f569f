using UnityEngine.Advertisements;
using strange.extensions.command.impl;

public class TryShowAdCommand : Command
{
	public override void Execute()
	{
		Advertisement.Show();
	}
}
