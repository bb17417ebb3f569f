/*
 * A button view that exposes its IAP window's origin to its mediator.
 */
using UnityEngine;

public class IAPWindowNeverButton : ButtonView
{

    [SerializeField]
    private IAPWindow iapWindow;

    public string origin
    {
        get
        {
            return iapWindow.origin;
        }
    }

}
