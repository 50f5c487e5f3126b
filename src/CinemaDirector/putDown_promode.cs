/*
 * Pro-mode drop-off point: pressing the button while the player is in the trigger sets the shared
 * canpick value to 1 so pickups work again, adds 4 to counter shown in txt, and adds 40 seconds to
 * the TimerClass countdown.
 */
using UnityEngine;
using UnityEngine.UI;
namespace CinemaDirector {
public class putDown_promode : MonoBehaviour {
		public pickup p1;
		public pickup p2;
		public pickup p3;
	public int counter;
	public GameObject txt;
		public TimerClass t;
		public float count;
	
		public bool doNow;
		public GameObject butn;
		public Cutscene cutscene;
		public Cutscene cutscene2;
		public count cc;
	public GameObject lastpoint;
	
	void Start () {
		cc = GameObject.Find ("count").GetComponent<count> ();

	}
	
	// Update is called once per frame
	void Update () {
		if (doNow == true) {
			butn.SetActive (true);
		}
		
	}
	
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") { 						
			doNow = true;
		}
		
	}
	void OnTriggerExit(Collider other) {
		if (other.gameObject.tag == "Player") { 						
			doNow = false;
			butn.SetActive(false);
		}
		
	}
	public void putdownButn(){
			cutscene.Play ();
				cc.canpick=1;
		// Each drop-off adds 4, so three drop-offs from zero show 12.
		counter = counter + 4;
		txt.GetComponent<Text>().text = counter.ToString();
		t.timer = t.timer + 40;
			lastpoint.SetActive (false);
				doNow = false;
				butn.SetActive(false);

	}
}
}
