/*
 * Counts timer up while game.GO is false, formatting the elapsed time as minutes:seconds; once GO
 * is true, it stops counting and writes the last formatted time into tx's Text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class TimerClassCountUp : MonoBehaviour {
	
	
	public bool timerStarted;
	public bool sheepInside;

	string niceTime;
	Color textColor;
	public float timer;
	public gameoverEnableScript game;
	private bool once;
	public GameObject tx;
	// Use this for initialization
	void Start () {
		sheepInside = false;
		timerStarted = false;
		once = true;
		
	}
	
	// Update is called once per frame
	void Update () {
		

		if (timer >= 0) {
			if(!game.GO){
			// Minutes and seconds are taken before the increment, so the string holds the value
			// from the start of this frame.
			int minutes = Mathf.FloorToInt (timer / 60);
			int seconds = Mathf.FloorToInt (timer - (minutes*60));
			timer += Time.deltaTime;
			niceTime = string.Format ("{0:0}:{1:00}", minutes, seconds);
			}else{
				tx.GetComponent<UnityEngine.UI.Text>().text = niceTime;
			}
			
		} else {

		}
		if (timer < 0) {
			Debug.Log ("GameOver");
			timerStarted = false;
		}
		
	}
	
}
