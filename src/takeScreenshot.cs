using UnityEngine;

public class takeScreenshot : MonoBehaviour {
	int i ;

    bool frame;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Tab))
        {
            // While frozen, the time scale is forced every frame, overriding other scripts.
            frame = !frame;
        }

        if (frame)
        {
            Time.timeScale = 0;
         }
        else Time.timeScale = 1;

	if(Input.GetKey(KeyCode.F6)){
		i++;
		// Held F6 captures every frame at double resolution.
		Application.CaptureScreenshot("Screenshot"+i+".png", 2);
	}
	}
}
