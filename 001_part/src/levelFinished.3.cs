using UnityEngine;

/// <summary>
/// levelFinished holds no fields or methods, so it acts only as a marker on the object it is
/// attached to.
/// </summary>
public class levelFinished : MonoBehaviour {
}
