/*
 * A script component with no members; a scene can still carry it.
 */
using UnityEngine;

public class fadescript : MonoBehaviour {
}
