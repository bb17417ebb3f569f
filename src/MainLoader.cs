/*
 * Caps the frame rate at 60 and then loads the MainContext scene.
 */
using UnityEngine;
using BI.Strange;
using UnityEngine.SceneManagement;

public class MainLoader : MonoBehaviour
{

    void Start ()
    {
        // Load is scheduled through Invoke instead of being called directly from Start.
        Invoke ("Load",0f);
 	}

    private void Load()
    {
        Application.targetFrameRate = 60;
        SceneManager.LoadScene ("MainContext");
    }

}
