/*
 * Flashes objects a to d in an endless loop of chained Invoke calls: each Show enables one
 * briefly, its Hide disables it and schedules the next, and HideD returns to ShowA, so one loop
 * lasts 4.85 s.
 */
using UnityEngine;

public class Lightt : MonoBehaviour {

	public GameObject a;
	public GameObject b;
	public GameObject c;
	public GameObject d;

	void Start () {
		
		Invoke("ShowA", 2f);
	}
	
	void Update () {
	 
	}
	 void ShowA()
	{
		a.SetActive(true);
		Invoke("HideA", 0.1f);
	}
	 void HideA()
	{
		a.SetActive(false);
			Invoke("ShowB", 1f);
		
	}
	 void ShowB()
	{
		b.SetActive(true);
		Invoke("HideB", 0.05f);
	}

	 void HideB()
	{
		b.SetActive(false);
		Invoke("ShowC", 2f);			
	}
	 void ShowC()
	{
		c.SetActive(true);
		Invoke("HideC", 0.1f);
	}
	 void HideC()
	{
		c.SetActive(false);
		Invoke("ShowD", 0.5f);
		
	}
	 void ShowD()
	{
		d.SetActive(true);
			Invoke("HideD", 0.1f);
	}
	void HideD()
	{
		
		d.SetActive(false);
		Invoke("ShowA", 1f);
	}		
}
