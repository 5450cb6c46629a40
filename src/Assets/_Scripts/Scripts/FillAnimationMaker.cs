/*
 * Disables the Animator once this object's Image fill reaches exactly 1.
 */
using UnityEngine;

public class FillAnimationMaker : MonoBehaviour {

	void Start () {
		
	}


	void Update () {
		if(GetComponent<UnityEngine.UI.Image>().fillAmount.Equals (1))
		{
			GetComponent<Animator>().enabled = false;
		}
	}
}
