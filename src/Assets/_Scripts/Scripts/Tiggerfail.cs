using UnityEngine;

public class Tiggerfail : MonoBehaviour {

	// Set by the level's fail trigger, from the shooting part of the game that is not in this code.
	public static bool fail;
}
