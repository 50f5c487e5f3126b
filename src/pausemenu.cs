/*
 * Handles the pause menu buttons. Pausing freezes time, hides the game GUI, shows the menu and
 * mutes audio. Resume, restart, main menu and next level restore the time scale and audio, and the
 * last three also switch scenes. Next level shows a loading panel, loads the following build index
 * asynchronously, and updates a fill image and percent text each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
public class pausemenu : MonoBehaviour
{

    public AdsManager adCallerScript;
	public GameObject PM;
	public GameObject GUI;
    public Text tx;
    bool once;
    AsyncOperation ao;
    public GameObject loading;
    public Image fill;
  
    // Use this for initialization
    void Start()
    {
      tx.text = "00%";
	 	// Audio is unmuted only when MusicOn is 1 and muted when it is 0, and a missing key reads
	 	// as 0. Any other stored value leaves AudioListener.pause unchanged.
	 	if(PlayerPrefs.GetInt("MusicOn") == 1){
        AudioListener.pause = false;}
	   
	  if(PlayerPrefs.GetInt("MusicOn") == 0){
        AudioListener.pause = true;

	  }
        once = true;
    }
    void Update()
    {

    
    }
    public void pauseButn()
	{
		Time.timeScale = 0;
		GUI.SetActive(false);
		PM.SetActive(true);
        AudioListener.pause = true;

       
        // once limits the pause ad and the Pause preference write to the first pause after this
        // scene starts.
        if (once)
        {
            adCallerScript.callPauseAd();
            PlayerPrefs.SetInt("Pause", 1);
            once = false;
        }
    
	}
	public void resumeButn()
	{
        Time.timeScale = 1;
		GUI.SetActive(true);
		PM.SetActive(false);
        AudioListener.pause = false;

    }
	public void restartbutn()
	{
		Time.timeScale = 1;
        AudioListener.pause = false;
        Application.LoadLevel(Application.loadedLevel);
    }
	public void mainmenuButn()
	{
		Time.timeScale = 1;
        AudioListener.pause = false;
        Application.LoadLevel("level-Main menu");
    }
	public void nextlevelButn()
    {
        loading.SetActive(true);
        Time.timeScale = 1;

        StartCoroutine(LoadNextLevel());
    }
    IEnumerator LoadNextLevel()
    {
        yield return new WaitForSeconds(1);

        Time.timeScale = 1;
        ao = Application.LoadLevelAsync(Application.loadedLevel+1);
        ao.allowSceneActivation = true;
        while (!ao.isDone)
        {
            fill.fillAmount = ao.progress;
            tx.text = (int)(ao.progress * 100) + "%";
            if (ao.progress == 0.9f)
            {
                tx.text = "100%";
                fill.fillAmount = 1;
                
            }
            Debug.Log(ao.progress);
            yield return null;
        }
       
    }

}
