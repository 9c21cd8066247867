using UnityEngine;
using UnityEngine.SceneManagement;
public class Jeu7 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerStay2D(Collider2D other)
    {
        // This loads only while the player is inside the trigger and the left button is held.
        if (other.tag == "Player" && (Input.GetKey(KeyCode.Mouse0)))
        {
  

            SceneManager.LoadScene("jeu07");
            // The time scale is set back to 1 in case the game was paused before the load.
            Time.timeScale = 1;
        }

    }
}
