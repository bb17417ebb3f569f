/*
 * Bool signal; ApplicationFocussService dispatches it with true on regaining focus.
 */
using strange.extensions.signal.impl;

public class TryShowAdSignal : Signal<bool>
{
	
}
