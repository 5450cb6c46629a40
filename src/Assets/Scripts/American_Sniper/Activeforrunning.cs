/*
 * An empty behaviour with no fields or methods; adding it does nothing.
 */
using UnityEngine;

public class Activeforrunning : MonoBehaviour {
}
