using UnityEngine;

/// <summary>
/// Orbits the object around the point by rotSpeed degrees per frame. The speed is not scaled by
/// deltaTime, so it depends on the frame rate.
/// </summary>
public class rotate : MonoBehaviour {
	public Transform rotationPoint;
	public float rotSpeed;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		transform.RotateAround (rotationPoint.position, Vector3.up, rotSpeed);
	}
}
