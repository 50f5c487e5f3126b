using UnityEngine;

/// <summary>
/// Shared pickup permission for pro mode. pickup_promode sets it to 0 and putDown_promode sets it
/// to 1.
/// </summary>
public class count : MonoBehaviour {
	public int canpick;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
