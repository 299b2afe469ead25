// Stand-in for the minimap package's MapCanvasController. Not its code: a component and nothing
// more; the mission controllers only switch it on.
using UnityEngine;

public class MapCanvasController : MonoBehaviour { }
