/*
 * Drop-off point: while the player is inside the trigger, a button is shown, and pressing it
 * re-arms the three pickup scripts by setting their pick to 1. count tracks drop-offs: the first
 * two presses play cutscene, and the third plays cutscene2 and holds the helicopter kinematic for
 * 10 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
namespace CinemaDirector {
public class putDown : MonoBehaviour {
	public pickup p1;
	public pickup p2;
	public pickup p3;
	public GameObject heli;
	public float count;
	public bool doNow;
	public GameObject butn;
	public Cutscene cutscene;
	public Cutscene cutscene2;
	public GameObject lastpoint;
	
	void Start () {
		count = 0;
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
			if (count <= 1) {
			cutscene.Play ();
			count++;
			lastpoint.SetActive (false);
			p1.pick=1;
			p2.pick=1;
			p3.pick=1;
				doNow = false;
				butn.SetActive(false);
		} else if (count == 2) {
			cutscene2.Play();
			lastpoint.SetActive (false);
			heli.GetComponent<Rigidbody> ().isKinematic = true;
			p1.pick = 1;
			p2.pick = 1;
			p3.pick = 1;
			Invoke ("tt", 10);
			doNow = false;
			butn.SetActive(false);
		}

	}

	void tt(){
		heli.GetComponent<Rigidbody> ().isKinematic = false;

	}
}
}
