using strange.extensions.signal.impl;

public class InitializeMainSignal : Signal
{
}
