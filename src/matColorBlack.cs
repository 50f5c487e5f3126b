using UnityEngine;

/// <summary>
/// Sets the emission colour once to a fixed 0.2 grey. Update does nothing.
/// </summary>
public class matColorBlack : MonoBehaviour {
	public Material mat;

	[SerializeField]float tym;
	private bool stop;
	private float R=255;float G=255;float B=255;

	// Use this for initialization
	void Start () {
		// This matches the level where matColor stops dimming.
		R=0.2f;
		G=0.2f;
		B=0.2f;
		mat.SetColor("_EmisColor", new Color(R,G,B,1));
		tym = 10;
		stop = false;
	}

	// Update is called once per frame
	void Update () {
	}
}
