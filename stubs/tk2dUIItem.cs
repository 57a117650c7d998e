// Stand-in for 2D Toolkit's touchable item: the scripts only look it up and pass it on.
using UnityEngine;
public class tk2dUIItem : MonoBehaviour
{
}
