/*
 * Holds a level on its description screen: Start hides the player, gameplay, animals and sniper
 * controls and shows the intro animation and description, and huntgo() flips every one of those
 * six objects to begin the hunt.
 */
using UnityEngine;

public class LevelStartDescription : MonoBehaviour {

	public GameObject player;
	public GameObject Gameplay;
	public GameObject Animals;
	public GameObject Animationsofanimal;
	public GameObject offdescription;
	public GameObject SniperControls;

    void Start()
    {
        player.SetActive(false);
        this.Gameplay.SetActive(false);
        Animals.SetActive(false);
        Animationsofanimal.SetActive(true);
        offdescription.SetActive(true);
        SniperControls.SetActive(false);
    }
	
	void Update () 
	{
	
	}

	public void huntgo()
	{
		player.SetActive (true);
		this.Gameplay.SetActive(true);
		Animals.SetActive(true);
		Animationsofanimal.SetActive(false);
		offdescription.SetActive(false);
		SniperControls.SetActive(true);
	}
}
