/*
 * When the player enters this trigger, it cuts the engine force of the object tagged "ss" to 0,
 * stops the follow camera and sound, shows pp, and after one second shows GameOver.
 */
using UnityEngine;

public class heliDestroy : MonoBehaviour {
	public GameObject heli;
	public GameObject cam;
	public GameObject pp;
	public AudioSource aud;
	public GameObject GameOver;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") { 						
			GameObject.FindGameObjectWithTag("ss").GetComponent<BelvaLia.PhysicsModel.HelicopterPhysicsModel>().EngineForce =0;
			cam.gameObject.GetComponent<FollowTargetCamera>().enabled = false;
			pp.SetActive (true);
			aud.Stop();
			Invoke ("gameover", 1);
		}
		
	}
	void gameover(){
		GameOver.SetActive (true);
	}
}
