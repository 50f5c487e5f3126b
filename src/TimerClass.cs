/*
 * Counts timer down each frame and writes it to this object's Text as minutes:seconds, tinting the
 * text below 50 seconds. When timer reaches 0, it shows GameOver, deactivates its own object and
 * records GameOver in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TimerClass : MonoBehaviour {


	public bool timerStarted;
	public bool sheepInside;
	
	string niceTime;
	Color textColor;
	public float timer;
	public GameObject GameOver;
	private bool once;
	
	// Use this for initialization
	void Start () {
		sheepInside = false;
		timerStarted = false;
		once = true;

	}
	
	// Update is called once per frame
	void Update () {
	
		if (timer < 50) {
			gameObject.GetComponent<UnityEngine.UI.Text>().color=new Color(50/255f,150/255f,0);
			Debug.Log("hello");
		}else{
			gameObject.GetComponent<UnityEngine.UI.Text>().color=new Color(1,1,1);
		}
		if (timer > 0) {
			int minutes = Mathf.FloorToInt (timer / 60);
			// For example, timer 125.7 gives minutes 2 and seconds 5, shown as "2:05".
			int seconds = Mathf.FloorToInt (timer - (minutes*60));
			timer -= Time.deltaTime;
			niceTime = string.Format ("{0:0}:{1:00}", minutes, seconds);
			gameObject.GetComponent<UnityEngine.UI.Text> ().text = niceTime;
			
		} else {
			GameOver.SetActive (true);
			gameObject.SetActive (false);
			if(once){
				PlayerPrefs.SetInt("GameOver",1);
				once=false;
			}
		}
		if (timer <= 0) {
			Debug.Log ("GameOver");
			timerStarted = false;
		}
	
	}
	
}
