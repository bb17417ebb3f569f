/*
 * A command that initializes the player save with two backends: a cloud save service built on the
 * social service and a local service based on PlayerPrefs.
 */
using UnityEngine;
using strange.extensions.command.impl;

public class InitializePlayerSaveCommand : Command {

	[Inject]
	public IPlayerSave playerSave { get; set;}

	[Inject]
	public BI.Social.SocialService socialService {get;set;}

	public override void Execute ()
	{
		playerSave.Initialize(new BI.Save.AndroidCloudSaveService("CLOUD_SAVE_KEY_PLACEHOLDER", "CLOUD_SAVE_SALT_PLACEHOLDER", socialService), new BI.Save.PlayerPrefsService("LOCAL_SAVE_KEY_PLACEHOLDER"));
	}

}
