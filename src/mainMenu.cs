using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class mainMenu : MonoBehaviour
{
	private AsyncOperation ao;
    public GameObject loading;
    public Image fill;
    public Text tx;
	public GameObject MM;
	public GameObject lvlselectMenu;
	public GameObject lvlselectMenu2;
	public GameObject lvl2;
	public GameObject lvl3;
	public GameObject lvl4;
	public GameObject lvl5;
	public GameObject lvl6;
	public GameObject lvl7;
	public GameObject lvl8;
	public GameObject promode;
	public GameObject soundon;
	public GameObject soundoff;
	
	void Start(){
		PlayerPrefs.SetInt ("MusicOn", PlayerPrefs.GetInt ("MusicOn", 1));
		tx.text = "00%";

		if (PlayerPrefs.GetInt ("MusicOn") == 1) {
			AudioListener.pause = false;
				}
		if (PlayerPrefs.GetInt ("MusicOn") == 0) {
			AudioListener.pause = true;
			soundoff.SetActive (true);
			soundon.SetActive (false);
				}
	}

	
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			#if UNITY_ANDROID
			Application.Quit();
			#endif
		}
	}

	public void soundOn(){
		if (PlayerPrefs.GetInt ("MusicOn") == 1) {
			AudioListener.pause = true;
		}
		PlayerPrefs.SetInt ("MusicOn", 0);
		soundoff.SetActive (true);
		soundon.SetActive (false);
	}
	public void soundOff(){
		if (PlayerPrefs.GetInt ("MusicOn") == 0) {
			AudioListener.pause = false;
			PlayerPrefs.SetInt ("MusicOn", 1);
			soundoff.SetActive (false);
			soundon.SetActive (true);
		}
	}

		public void play(){
			MM.SetActive (false);
			lvlselectMenu.SetActive (true);
		if(PlayerPrefs.GetInt("lvl2")==1){
			lvl2.SetActive (true);
		}
		if(PlayerPrefs.GetInt("lvl3")==1){
			lvl3.SetActive (true);
		}
		if(PlayerPrefs.GetInt("lvl4")==1){
			lvl4.SetActive (true);
		}
		if(PlayerPrefs.GetInt("lvl5")==1){
			lvl5.SetActive (true);
		}
		if(PlayerPrefs.GetInt("promode")==1){
			promode.SetActive (true);
		}
		}

		public void nxtButn(){
			lvlselectMenu.SetActive (false);
			lvlselectMenu2.SetActive (true);
		if(PlayerPrefs.GetInt("lvl6")==1){
			lvl6.SetActive (true);
		}
		if(PlayerPrefs.GetInt("lvl7")==1){
			lvl7.SetActive (true);
		}
		if(PlayerPrefs.GetInt("lvl8")==1){
			lvl8.SetActive (true);
		}
		}
		
		public void backbutn(){
			MM.SetActive (true);
			lvlselectMenu.SetActive (false);
		}
		public void backbutn2(){
			lvlselectMenu.SetActive (true);
			lvlselectMenu2.SetActive (false);
		}
		public void lvl1(){
			loading.SetActive (true);
			StartCoroutine (Loadlvl1 ());
			AudioListener.pause=true;
		}
	public void lvl02(){
		loading.SetActive (true);
		StartCoroutine (Loadlvl2 ());
		AudioListener.pause=true;
	}
	public void lvl03(){
		loading.SetActive (true);
		StartCoroutine (Loadlvl3 ());
		AudioListener.pause=true;
	}
	public void lvl04(){
		loading.SetActive (true);
		StartCoroutine (Loadlvl4 ());
		AudioListener.pause=true;
	}
	public void lvl05(){
		loading.SetActive (true);
		StartCoroutine (Loadlvl5 ());
		AudioListener.pause=true;
	}
	public void lvl06(){
		loading.SetActive (true);
		StartCoroutine (Loadlvl6 ());
		AudioListener.pause=true;
	}
	public void lvl07(){
		loading.SetActive (true);
		StartCoroutine (Loadlvl7 ());
		AudioListener.pause=true;
	}
	public void lvl08(){
		loading.SetActive (true);
		StartCoroutine (Loadlvl8 ());
		AudioListener.pause=true;
	}
	public void promode01(){
		loading.SetActive (true);
		StartCoroutine (promode1 ());
		AudioListener.pause=true;
	}
	IEnumerator Loadlvl1(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level1");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator Loadlvl2(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level2");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator Loadlvl3(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level3");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator Loadlvl4(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level4");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator Loadlvl5(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level5");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator Loadlvl6(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level6");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator Loadlvl7(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level-7");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator Loadlvl8(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level-8");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}
	IEnumerator promode1(){
		
		yield return new WaitForSeconds(1f);
		ao=Application.LoadLevelAsync("level-promode");
		ao.allowSceneActivation=true;
		while (!ao.isDone) {
			
			fill.fillAmount=ao.progress;
			tx.text=(int)(ao.progress*100) + "%";
			if(ao.progress==0.9f){
				tx.text="100%";
				fill.fillAmount=1;
			}
			Debug.Log(ao.progress);
			yield return null;
		}
	}

	public void moreAppsButn(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	public void QuitButn(){
		Application.Quit();
	}
}
