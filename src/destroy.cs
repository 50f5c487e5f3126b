/*
 * When a collider tagged "hit" enters this trigger, it plays a sound and starts winding down the
 * helicopter engine. Each frame, EngineForce on the object tagged "ss" drops by 1 until it reaches
 * 0; it is then clamped to 0, and the Gameover object appears 5 seconds later.
 */
using UnityEngine;

public class destroy : MonoBehaviour {
	public Transform Heli;
	private bool now;
	public AudioSource aud;
	public GameObject Gameover;
	// Use this for initialization
	void Start () {
	
	}

// Update is called once per frame
	void Update () {
		if(now==true){
			GameObject.FindGameObjectWithTag("ss").GetComponent<BelvaLia.PhysicsModel.HelicopterPhysicsModel>().EngineForce=GameObject.FindGameObjectWithTag("ss").GetComponent<BelvaLia.PhysicsModel.HelicopterPhysicsModel>().EngineForce-1;
			if(GameObject.FindGameObjectWithTag("ss").GetComponent<BelvaLia.PhysicsModel.HelicopterPhysicsModel>().EngineForce <= 0){
				GameObject.FindGameObjectWithTag("ss").GetComponent<BelvaLia.PhysicsModel.HelicopterPhysicsModel>().EngineForce =0;
				now=false;
				Invoke ("gameover",5);
			}
		}
	}
	void Awake(){
	}
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "hit") {
			now=true;
			aud.Play();
		}
		
	}
	void gameover(){
		Gameover.SetActive (true);
	}
}
