using UnityEngine;
using UnityEngine.SceneManagement;

public class Portalend1 : MonoBehaviour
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
        // Any player contact sends the player on to the next portal scene.
        if (other.tag == "Player")
        {


            SceneManager.LoadScene("PortalEnd2");
            // The time scale is reset so the next scene runs at normal speed.
            Time.timeScale = 1;
        }

    }
}
