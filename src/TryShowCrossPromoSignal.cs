using strange.extensions.signal.impl;

public class TryShowCrossPromoSignal : Signal
{
}
