using UnityEngine;
/*-------------------------------------------------------------
  MOVING OBJECT IN DESERT BIOMES('s paths in Ambient light) 
--------------------------------------------------------------*/

public class DesertMovement : MonoBehaviour
{
    //Genrating randome offset 
    private float randomOffset;
    void Start() {
        randomOffset = Random.Range(0f, 5f);
    }
    void Update()
    {
        
    }
    //collision chanage the shape of the paths randomly
    private void OnCollisionEnter(Collision collision)
    { 
        // Perlin noise lies roughly in 0..1, and sampling by position and time gives each hit a
        // different height.
        var noise = Mathf.PerlinNoise(transform.position.x / 5f + Time.time * 0.5f, transform.position.z / 5f + Time.time * 1f);

        // Height stays between 2 and 3.5: noise 0.5 gives 2.75. Width and depth are always 2.
        transform.localScale = new Vector3(2f, noise * 1.5f + 2f, 2f);
    }
    //We dont care this method
    //This does not make any differece of the shape anyway
    private void OnCollisionExit(Collision collision)
    {
    }
}
