/*
 * Skips the name entry when NameEntered was saved as 1, loading MenuEnvironment at once; otherwise
 * ContinueButton saves the typed name, sets that flag and loads the same scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Getname : MonoBehaviour
{
    bool isloading;
    public Texture loading;
    public Texture bckk;
    public Texture bckk1;
    public Texture loading1;
    public GameObject getName;
    string userName;
    public Button ContBtn;
    int nameEnteredValue;
    bool nameAd = true;

	// Use this for initialization
	void Start () 
	{		
		isloading=false;
		
		ContBtn.onClick.AddListener(ContinueButton);
		nameEnteredValue= PlayerPrefs.GetInt("NameEntered");

		if(nameEnteredValue==1)
		{
			isloading=true;
			Application.LoadLevel("MenuEnvironment");
		}
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	
	void ContinueButton()
	{

		userName =getName.GetComponent<Text>().text;
		
		// Empty text leaves the player on this screen.
		if(userName !=string.Empty)
		{
            // nameAd lets this instance write level_ads only once.
            if(nameAd == true)
			{
				PlayerPrefs.SetInt("level_ads", 1);
				nameAd = false;
			}
			isloading=true;
			
			PlayerPrefs.SetString("UserEnteredName", userName);
			PlayerPrefs.SetInt("NameEntered",1);
			PlayerPrefs.Save();
			Application.LoadLevel("MenuEnvironment");
		}
		
		
		
		
	}
}
