/*
 * Pro-mode pick-up point: a press is gated by the canpick value on the scene object named "count"
 * rather than by pick. A successful pickup clears canpick, so any pickup reading that object
 * refuses until a drop-off sets it back to 1. About 13.5 seconds after a pickup, transfer moves
 * camp to the next dot, and at 15 seconds the helicopter is released.
 */
using UnityEngine;

namespace CinemaDirector {
public class pickup_promode : MonoBehaviour {
	
	public GameObject survivours;
	private bool doNow;
	public GameObject lastpoint;
		public Transform[] dot;
	public GameObject pik1;
	public GameObject pik2;
	public GameObject pik3;
	public int range;
	public GameObject camp;
	public GameObject Ontriiger;
	public GameObject DestPoint;
	public GameObject butn;
	public Cutscene cutscene;
	public Cutscene voice;
	public GameObject heli;
	public int pick;
	public count cc;
	// Use this for initialization
	void Start () {
		// Found by name at start, so the scene must hold an object named "count" with a count
		// component.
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
			butn.SetActive(false);
			doNow = false;
		}
		
	}
	public void catchbutn(){
		switch (cc.canpick) {
		case 1:
			lastpoint.SetActive (false);
			Ontriiger.SetActive (false);
			DestPoint.SetActive (true);

			butn.SetActive (false);
			cutscene.Play ();
			doNow=false;
			heli.GetComponent<Rigidbody> ().isKinematic = true;
			cc.canpick=0;
			pick = 0;
			Invoke ("tt", 15);
			Invoke ("transfer",13.5f);
			break;
		case 0:
			Debug.Log ("Cant Pick");
			voice.Play ();
			break;
		default:							
			break;
		}
		
	}

	public void putdownButn(){
		pik1.GetComponent<pickup>().pick=1;
		pik2.GetComponent<pickup>().pick=1;
		pik3.GetComponent<pickup>().pick=1;
		pick = 1;
		butn.SetActive (false);
		lastpoint.SetActive (false);
	}

	void tt(){
		heli.GetComponent<Rigidbody> ().isKinematic = false;
	}
	void transfer(){
		// range walks 0 through 5 and wraps to 0, so dot needs at least six entries; for example,
		// range 5 moves camp to dot[5] and resets range to 0.
		if (range == 0) {
			camp.transform.position = dot [0].position;
			range = 1;
		}else if (range == 1) {
			
			camp.transform.position=dot[1].position;
			range=2;
		}else if (range == 2) {
			camp.transform.position=dot[2].position;
			range=3;
		}
		else if (range == 3) {
			camp.transform.position=dot[3].position;
			range=4;
		}
		else if (range == 4) {
			camp.transform.position=dot[4].position;
			range=5;
		}
		else if (range == 5) {
			camp.transform.position=dot[5].position;
			range=0;
		}
	}
}
}
