namespace BI.Audio
{
	public class SoundManager
	{
		[Inject]
		public IPlayerSave playerSave { get; set; }

		public bool GetModeValue(SoundToggleMode mode)
		{
			return mode == SoundToggleMode.SFX ? playerSave.sfx : playerSave.music;
		}
	}
}
