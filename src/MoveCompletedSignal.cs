using strange.extensions.signal.impl;

public class MoveCompletedSignal : Signal
{
}
