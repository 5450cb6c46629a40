/*
 * Cycles three gun objects as a loading animation timed in frames, not seconds.
 */
using UnityEngine;

public class Loadingnew : MonoBehaviour {

	public int timer;
	public GameObject gun1;
	public GameObject gun2;
	public GameObject gun3;
	
	void Start () {
		gun1.SetActive(false);
		gun2.SetActive(false);
		gun3.SetActive(false);		
	}
	
	
	void Update () {
		
		timer++;
		// Frames 20–21, 40–41 and 60–61 match no range and keep the last state; at 62 the count
		// restarts.
		if(timer > 0 && timer <20)
		{
			gun1.SetActive(true);
			gun2.SetActive(false);
			gun3.SetActive(false);
		}
		if(timer > 21 && timer <40)
		{
			gun1.SetActive(false);
			gun2.SetActive(true);
			gun3.SetActive(false);
		}
		if(timer > 41 && timer <60)
		{
			gun1.SetActive(false);
			gun2.SetActive(false);
			gun3.SetActive(true);
		}
		if(timer > 61)
		{
			timer = 0;
		}
	}
}
