/*
 * Hides the blood object once the enemy at index i is destroyed, then moves i to the next enemy.
 */
using UnityEngine;



public class BloodRemove : MonoBehaviour {
 
 
public GameObject[] Enemies;
	public GameObject bloodTexture;
	int i=0;


	// Use this for initialization
	void Start () {
	
	}


	void Update () {
		if (Enemies[i] == null) 
		{
			bloodTexture.SetActive(false);
			if (i < Enemies.Length - 1) 
			{
				i = i+1;
			} 
		}
	}
}
