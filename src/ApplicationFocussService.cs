/*
 * When the app regains focus and the ads-on-focus flag is set, dispatches TryShowAdSignal with
 * true; Initialize lets a remote setting override that flag.
 */
using BI.Utils;
using UnityEngine;
using strange.extensions.command.impl;

public class ApplicationFocussService : MonoBehaviour {

	[SerializeField] private bool adsOnFocussEnabled;

    [Inject]
    public TryShowAdSignal tryShowAdSignal { get; set; }    

    public void Initialize()
    {
        RefreshParameters();
    }

    private void RefreshParameters()
    {
        // The current value is the default, so the inspector setting stays when the remote key is
        // missing.
        adsOnFocussEnabled = RemoteSettings.GetBool("adsOnFocussEnabled", adsOnFocussEnabled);
    }

    private void OnApplicationFocus(bool focus)
    {
       if(focus && adsOnFocussEnabled)
        {
            tryShowAdSignal.Dispatch(true);
        }
   }

    private void OnDestroy()
    {
        
    }

}
