/*
 * Turns this object every frame so its forward and up directions match the main camera's, facing
 * it like a billboard.
 */
using UnityEngine;

public class CameraFacingBillboard : MonoBehaviour {   
	
	Camera m_Camera;	
	// Use this for initialization
	void Start () {
		m_Camera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
	}
	
	
	void Update () {
		transform.LookAt(transform.position + m_Camera.transform.rotation * Vector3.forward, m_Camera.transform.rotation * Vector3.up);
	}
}
