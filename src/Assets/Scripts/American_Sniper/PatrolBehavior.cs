/*
 * A script component with no members; attaching it adds nothing.
 */
using UnityEngine;

public class PatrolBehavior : MonoBehaviour {
}
