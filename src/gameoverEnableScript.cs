using UnityEngine;

/// <summary>
/// Shown on game over: sets GO, which TimerClassCountUp reads to freeze the elapsed time.
/// </summary>
public class gameoverEnableScript : MonoBehaviour {
	public bool GO;
	// Use this for initialization
	void Start () {
		GO=true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
