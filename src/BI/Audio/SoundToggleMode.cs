namespace BI.Audio
{
	public enum SoundToggleMode
	{
		SFX,
		Music
	}
}
