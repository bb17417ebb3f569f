using strange.extensions.signal.impl;

public class MapViewLoadAnimationCompleteSignal : Signal
{
}
