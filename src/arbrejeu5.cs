using UnityEngine;
using UnityEngine.SceneManagement;

public class arbrejeu5 : MonoBehaviour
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
    /// Player overlap alone, with no key, loads jeu5 and resets the time scale.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            SceneManager.LoadScene("jeu5");
            Time.timeScale = 1;
        }
    }
}
