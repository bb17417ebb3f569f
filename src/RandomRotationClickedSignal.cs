using strange.extensions.signal.impl;

public class RandomRotationClickedSignal : Signal
{
}
