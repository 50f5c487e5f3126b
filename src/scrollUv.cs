/*
 * Scrolls a texture offset by uvAnimationRate per second, using the renderer's material if none is
 * assigned; the rate's z is dropped when it becomes a 2D offset.
 */
using UnityEngine;

public class scrollUv : MonoBehaviour
{
  public Material mat;
    public Vector3 uvAnimationRate = new Vector3( 1.0f, 0.0f, 1.0f );
    public string textureName = "_MainTex";
 
    Vector3 uvOffset = Vector3.zero;
 
    void Start(){
		if(mat == null){
			mat = GetComponent<Renderer>().material;
		}
     }
     
    void LateUpdate() 
    {
        uvOffset += ( uvAnimationRate * Time.deltaTime );
        mat.SetTextureOffset( textureName, uvOffset );
    }
}
