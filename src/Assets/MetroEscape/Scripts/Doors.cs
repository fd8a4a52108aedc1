using UnityEngine;
/*-----IMPLEMENTING THE DOOR TRIGGER <SLIDE TO OPEN> WHEN CHARACTER COMING ----*/
public class Doors : MonoBehaviour
{
    void OnTriggerEnter(Collider coll)
    {
        // Only colliders tagged exactly "Player" open the door; the Animator needs a "Door_open"
        // state.
        if (coll.tag == "Player")
        {
            //play the animatior
            GetComponent<Animator>().Play("Door_open");
            enabled = false; //disable this component
        }
    }
}
