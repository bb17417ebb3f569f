using strange.extensions.signal.impl;

public class CreateMapModelSignal : Signal
{
}
