/*
 * Tracks whether a UI element is held: pointer down and up set pressing, and Update turns that
 * into an input of 1 or 0 each frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UIbutn : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	public float input;

	public bool pressing;

	public float sensitivity = 3f;

	public void OnPointerDown (PointerEventData eventData) {
		pressing = true;
	}
	public void OnPointerUp (PointerEventData eventData) {
		pressing = false;
	}

	void Update(){
		
		// Update Input
		if (pressing) {
			input = 1f;
		} else {
			input = 0;
		}
		
		// Keep Input In Range
		if (input < 0f)
			input = 0f;
		if (input > 1f)
			input = 1f;
	}


}
