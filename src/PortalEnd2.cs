using UnityEngine;
using UnityEngine.SceneManagement;
public class PortalEnd2 : MonoBehaviour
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
        // Any player contact loads the end scene; no button is needed.
        if (other.tag == "Player")
        {


            SceneManager.LoadScene("End");
            // The time scale is reset so the next scene runs at normal speed.
            Time.timeScale = 1;
        }

    }
}
