/*
 * Starting from white, it darkens the material's _EmisColor by 0.1 on every channel every 10
 * seconds, stopping once red falls to 0.2 or below.
 */
using UnityEngine;

public class matColor : MonoBehaviour {
	public Material mat;

	[SerializeField]float tym;
	private bool stop;
	private float R=255;float G=255;float B=255;
	
	// Use this for initialization
	void Start () {
		R=1f;
		G=1f;
		B=1f;
		mat.SetColor("_EmisColor", new Color(R,G,B,1));
		tym = 10;
		stop = false;
	}
	
	// Update is called once per frame
	void Update () {
		tym -= Time.deltaTime;
		if (tym <= 0 && !stop) {
			R=R-0.1f;
			B=B-0.1f;
			G=G-0.1f;
			mat.SetColor("_EmisColor", new Color(R,G,B,1));
			tym = 10;
			if (R<= 0.2f) {
				stop=true;
				Debug.Log("STOP");
			}
		}
	}
}
