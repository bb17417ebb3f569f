/*
 * Toggles cursor visibility on Space, with a 0.3 second cooldown that ignores repeated presses.
 */
using UnityEngine;

public class HideShowCursor : MonoBehaviour
{
    float time;

    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Space) && time <= 0)
        {
            Cursor.visible = !Cursor.visible;
            time = 0.3f;
        }
        else
        {
            time -= Time.deltaTime;
        }
    }
}
