namespace BI.Audio
{
	public enum SoundMode
	{
		Both,
		Sfx,
		Music,
		None
	}
}
