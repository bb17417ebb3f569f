using UnityEngine;

public class EditorTileViewFactory : MonoBehaviour
{
}
