// Stand-in of the ad service: the game asks for its ads here, and none is shown.
using UnityEngine;

public class AdManager : MonoBehaviour {

	public void heyzapAdmobInterstial()
	{
	}

	public void unityHeyzapVideo()
	{
	}
}
