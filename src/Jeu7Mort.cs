using UnityEngine;
using UnityEngine.SceneManagement;
public class Jeu7Mort : MonoBehaviour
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
        // Any cursor contact triggers this, with no mouse button needed, so simply hovering is
        // enough.
        if (other.tag == "Curseur")
        {


            SceneManager.LoadScene("jeu07");
            // The time scale is reset so the reloaded level runs at normal speed.
            Time.timeScale = 1;
        }

    }
}
