[System.Serializable]
public class NotificationsSaveData
{
	public void Merge(NotificationsSaveData data)
	{
	}
}
