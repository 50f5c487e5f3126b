/*
 * On a collision with the player, and only if the engine force of the object tagged "ss" is
 * already 0, it disables the helicopter player controller and follow camera, activates pp through
 * pp4 and stops the sound.
 */
using UnityEngine;

public class heliDestroySolidSurface : MonoBehaviour {

	public GameObject heli;
	public GameObject cam;
	public GameObject pp;
	public GameObject pp2;
	public GameObject pp3;
	public GameObject pp4;
	public AudioSource aud;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter(Collision other) {
		if (GameObject.FindGameObjectWithTag("ss").GetComponent<BelvaLia.PhysicsModel.HelicopterPhysicsModel>().EngineForce ==0 && other.gameObject.tag == "Player") { 						
			heli.gameObject.GetComponent<BelvaLia.Controllers.HelicopterPlayerController>().enabled = false;
			cam.gameObject.GetComponent<FollowTargetCamera>().enabled = false;
			pp.SetActive (true);
			pp2.SetActive (true);
			pp3.SetActive (true);
			pp4.SetActive (true);
			aud.Stop ();
		}
		
	}
}
