/*
 * A signal with no parameters, so no payload reaches its listeners or commands.
 */
using UnityEngine;
using strange.extensions.signal.impl;

public class NotificationCallbacksCheckCompletedSignal : Signal
{

}
