/*
 * Moves this object at start to one of five transforms chosen at random, or leaves it where it is.
 */
using UnityEngine;

public class startPos: MonoBehaviour {

	public Transform temp1;
	public Transform temp2;
	public Transform temp3;
	public Transform temp4;
	public Transform temp5;
	[SerializeField]
	private int rang ;
	// Use this for initialization
	void Start () {
		
		// The integer Range excludes 6, so it gives 0 to 5. A 0 falls to default and keeps the
		// placed position, so each of the six outcomes has a 1 in 6 chance.
		rang = Random.Range (0,6);
		switch (rang){
		case 1:
			transform.position = temp1.position;
			
			break;
			
		case 2:
			transform.position = temp2.position;
			
			break;
			
		case 3:transform.position = temp3.position;
			break;
			
		case 4:transform.position = temp4.position;
			break;
			
		case 5:transform.position = temp5.position;
			break;
		default :break;
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
