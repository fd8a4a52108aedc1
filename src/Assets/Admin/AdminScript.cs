using UnityEngine.UI;
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;

public class AdminScript : MonoBehaviour
{
    //This scrip manages all the changes in the cameras and
    //Restarts the game
    public GameObject playerCamera;
    public GameObject upCamera;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //c change to one or other
        if (Input.GetKeyDown("c"))
        {
            // The toggle goes by the player camera alone, so if both cameras start inactive, the
            // first press turns the player camera on.
            if (playerCamera.activeInHierarchy)
            {
                 upCamera.SetActive(true);
                playerCamera.SetActive(false);
            }
            else
            {
                 upCamera.SetActive(false);
                playerCamera.SetActive(true);
            }

        }

        //r restart
        if(Input.GetKeyDown("r"))
        {
            // Reloads by scene name, so this scene must be in the build settings under exactly
            // this name.
            SceneManager.LoadScene("SampleScene");
        }
    }
}
