/*
 * Every 10 seconds it dims the light by 0.1. At 0.3 or below it turns on the spotlight, and at
 * 0.14 or below it zeroes the light, shows the fire and stops.
 */
using UnityEngine;

public class DayToNight : MonoBehaviour {

	public Light DL;
	[SerializeField]float tym;
	private bool stop;
	public GameObject fire;
	public GameObject spotlight;
	// Use this for initialization
	void Start () {
		tym = 10;
		stop = false;
	}
	
	// Update is called once per frame
	void Update () {
		tym -= Time.deltaTime;
		if (tym <= 0 && !stop) {
			DL.intensity = DL.intensity - 0.1f;
			tym = 10;
			if (DL.intensity <= 0.3f) {
				spotlight.SetActive (true);
			}
			if (DL.intensity <= 0.14f) {
				DL.intensity=0;
				stop=true;
				fire.SetActive(true);
			}
		}
	}
}
