/*
 * Each LateUpdate turns this object toward Target, either easing in with damping or snapping with
 * LookAt.
 */
using UnityEngine;
public class lookAtTarget : MonoBehaviour
{
	public Transform Target;
	public bool smooth = true;
	public float damping = 6.0f;
	void Start()
	{
	}
	
	void LateUpdate()
	{
		if (Target != null) {
			if (smooth) {
				Vector3 direction = Target.position - transform.position;
				// Zeroing y keeps the smooth turn on the horizontal plane, so the object only
				// yaws.
				direction.y = 0;
				var targetRotation = Quaternion.LookRotation (direction);
				transform.rotation = Quaternion.Slerp (transform.rotation, targetRotation, Time.deltaTime * damping);
				
			} else {
				transform.LookAt (Target);
			}
		}
	}
}
