using UnityEngine;

public class ColorConfigProvider : MonoBehaviour
{
}
