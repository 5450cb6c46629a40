using UnityEngine;

public class Lightt : MonoBehaviour {

	public GameObject a;
	public GameObject b;
	public GameObject c;
	public GameObject d;
	
	float aa;
	int ab;

	void Start () {
		
		Invoke("asd", 2f);
	}
	
	void Update () {
	 
	}
	 void asd()
	{
		a.SetActive(true);
		Invoke("asd1", 0.1f);
	}
	 void asd1()
	{
		a.SetActive(false);
			Invoke("asd2", 1f);
		
	}
	 void asd2()
	{
		b.SetActive(true);
		Invoke("asd3", 0.05f);
	}

	 void asd3()
	{
		b.SetActive(false);
		Invoke("asd4", 2f);			
	}
	 void asd4()
	{
		c.SetActive(true);
		Invoke("asd5", 0.1f);
	}
	 void asd5()
	{
		c.SetActive(false);
		Invoke("asd6", 0.5f);
		
	}
	 void asd6()
	{
		d.SetActive(true);
			Invoke("asd7", 0.1f);
	}
	void asd7()
	{
		
		d.SetActive(false);
		Invoke("asd", 1f);
	}		
}
