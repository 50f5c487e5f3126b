/*
 * Offers a pick-up button while the player stands in this trigger and, when pressed, either runs
 * the pick-up cutscene or, if pick is 0, plays a refusal voice line. Other scripts re-arm it by
 * setting pick to 1.
 */
using UnityEngine;

namespace CinemaDirector {
public class pickup : MonoBehaviour {
	
	public GameObject survivours;
	private bool doNow;
	public GameObject lastpoint;
	public GameObject pik1;
	public GameObject pik2;
	public GameObject pik3;
	public GameObject Ontriiger;
	public GameObject DestPoint;
	public GameObject butn;
	public Cutscene cutscene;
	public Cutscene voice;
	public GameObject heli;
	public int pick;
	// Use this for initialization
	void Start () {
		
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
				switch (pick) {
					case 1:
							
							lastpoint.SetActive (false);
							Ontriiger.SetActive (false);
							DestPoint.SetActive (true);
							butn.SetActive (false);
							// Update re-shows the button every frame while doNow is set, so doNow
							// has to be cleared along with hiding the button.
							doNow = false;
							cutscene.Play();
							heli.GetComponent<Rigidbody> ().isKinematic = true;
							pick = 0;
							// The helicopter is held kinematic for 15 seconds, then tt releases
							// it.
							Invoke ("tt", 15);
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
		pick = 1;
		butn.SetActive (false);
		lastpoint.SetActive (false);
	}
	void tt(){
		heli.GetComponent<Rigidbody> ().isKinematic = false;
	}
}
}
