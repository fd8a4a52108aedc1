using UnityEngine;
/*---------------------------------------------------------------
CHANGING THE APPEARANCE OF THE STREET LAMPS WHEN THE CHARACTER HIT THEM--
ALSO IT PLAYS THE SOUND -------
---------------------------------------------------------------*/
using UnityEngine.SceneManagement;
using UnityEngine.UI;

//COLOR THE STREET LAMPS WHEN HIT BY CHARACTER
public class ColourChange : MonoBehaviour
{
    public AudioSource randomSound;// the audio of collision
    public AudioClip[] audioSources; //a list of audios

    
    public float ScrollX = 0.5f; // change the offset when collide
    public float ScrollY = 0.5f; // change the offset when collide

    void Update()
    {

    }
    void OnCollisionEnter(Collision collision)
    {
        //offset works differently between x and y
        //meaning some eample material might not work for your scenario
        //if the lamp does not turn luminous, please increase the values of
        //either one or both variable
        var offsetX = Time.time * ScrollX;
        var offsetY = Time.time * ScrollY;
        // The offset grows with game time, so each hit shifts the texture differently: at 4
        // seconds, 0.5 and 0.5 give (2, 2). Renderer.material gives this lamp its own material
        // copy.
        this.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offsetX, offsetY);
        //collison play audio
        randomSound.clip = audioSources[Random.Range(0, audioSources.Length)];
        // Random.Range's int max is exclusive, so any clip can be picked; an empty clip array
        // throws before this line.
        randomSound.Play();

    }
    //We dont care about this method
    void OnCollisionExit(Collision collision)
    {

    }

    void Start()
    {

    }
}
