/*
 * One static flag, shared by all scripts and kept across scene loads.
 */
using UnityEngine;

public class FPSPlayerControl : MonoBehaviour {

	public static bool slider;
}
