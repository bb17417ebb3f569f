using UnityEngine;

public class MapEditorController : MonoBehaviour
{
}
