/*
 * A button view that exposes its IAP window's origin and closes that window when its mediator
 * asks.
 */
using UnityEngine;

public class IAPWindowCloseButton : ButtonView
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

    public void Close()
    {
        iapWindow.Close();
    }

}
