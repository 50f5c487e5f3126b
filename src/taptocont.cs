using UnityEngine;

public class taptocont : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Loads the menu scene by name, which must match the scene name in the build settings.
	/// </summary>
	public void tap(){
		Application.LoadLevel ("level-Main menu");
	}

}
