using UnityEngine;

/// <summary>
/// Draws a full-screen overlay and an objective image while the static flag is set.
/// </summary>
public class parking : MonoBehaviour {
	public static bool show_text; 
	private Texture black;
	private Texture obj_2;
	private Texture black_bg;
	
	// Use this for initialization
	void Start () {
		obj_2 = Resources.Load("obj2", typeof(Texture2D)) as Texture2D;
		black_bg = Resources.Load("semi transparent", typeof(Texture2D)) as Texture2D;
	}
	
	void offit(){
		show_text = false;
	}
	/// <summary>
	/// One offit call at a time is pending while the flag is set; four seconds after the flag was
	/// raised, it clears it.
	/// </summary>
	void OnGUI(){
		if(show_text) {
			if (!IsInvoking ("offit"))
				Invoke ("offit", 4);
			GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 1, Screen.height * 1), black_bg);
			GUI.DrawTexture (new Rect (Screen.width * 0.78f, Screen.height * 0.12f, Screen.width * 0.2f, Screen.height * 0.6f), obj_2);
		}
		
	}
	
}
