using strange.extensions.signal.impl;

public class ShowHideMenuSignal : Signal
{
}
