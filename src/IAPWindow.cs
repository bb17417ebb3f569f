public class IAPWindow : TweenWindow
{
	public string origin;
}
