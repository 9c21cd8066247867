using UnityEngine;
using UnityEngine.SceneManagement;

public class VersP1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Uses Space rather than the mouse. Holding it inside the trigger loads NEtherPortal1 at
    /// normal time scale.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            if (Input.GetKey(KeyCode.Space))
            {
                SceneManager.LoadScene("NEtherPortal1");
                Time.timeScale = 1;

            }

        }
    }
}
