using UnityEngine;
using UnityEngine.SceneManagement;

public class VersP2 : MonoBehaviour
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
    /// Any player overlap, with no key, loads NetherPortal2 and resets the time scale.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            SceneManager.LoadScene("NetherPortal2");
            Time.timeScale = 1;

        }
    }
}
