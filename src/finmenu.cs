using UnityEngine;
using UnityEngine.SceneManagement;

public class finmenu : MonoBehaviour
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
    /// Player overlap returns to Menu and resets the time scale in case the game was paused.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            SceneManager.LoadScene("Menu");
            Time.timeScale = 1;
        }
    }
}
