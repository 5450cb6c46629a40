using UnityEngine;

public class Hit_Body : MonoBehaviour {

	// Kills in this level; the shooting part of the game, not in this code, counts them.
	public static int killcounter;
}
