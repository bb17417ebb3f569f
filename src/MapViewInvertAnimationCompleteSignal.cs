using strange.extensions.signal.impl;

public class MapViewInvertAnimationCompleteSignal : Signal
{
}
