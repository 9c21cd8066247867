using UnityEngine;
using UnityEngine.SceneManagement;

public class VersP4 : MonoBehaviour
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
    /// Any player overlap, with no key, loads NetherPortal4 and resets the time scale.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            SceneManager.LoadScene("NetherPortal4");
            Time.timeScale = 1;

        }
    }
}
