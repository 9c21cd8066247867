using UnityEngine;
using UnityEngine.SceneManagement;

public class Craft2 : MonoBehaviour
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
        // This fires only while the mouse button is not held, so clicking inside the trigger does
        // not start the move.
        if (other.tag == "Player" && !(Input.GetKey(KeyCode.Mouse0)))
        {
            SceneManager.LoadScene("Craft3");
            // The time scale is reset after the load call so the next scene does not start paused.
            Time.timeScale = 1;
        }
    }
}
