using UnityEngine;

/// <summary>
/// Shown on level clear: freezes the game, mutes audio, shows the end menu, requests an ad and
/// records the clear.
/// </summary>
public class nextLevelEnableScript : MonoBehaviour {
	public AdsManager adCallerScript;
	public GameObject NM;
	// Use this for initialization
	void Start () {
		Time.timeScale=0;
		AudioListener.pause=true;
		NM.SetActive (true);
		adCallerScript.callLevelClearAd ();
		PlayerPrefs.SetInt ("LevelClear", 1);
		PlayerPrefs.SetInt (Application.loadedLevel == 8 ? "promode" : "lvl" + (Application.loadedLevel + 1), 1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
