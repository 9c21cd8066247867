using UnityEngine;
using UnityEngine.SceneManagement;

public class jeu2 : MonoBehaviour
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
    /// The player must overlap while holding the left mouse button. This loads jeu2 and resets the
    /// time scale.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            if (Input.GetKey(KeyCode.Mouse0))
            {
                SceneManager.LoadScene("jeu2");
                Time.timeScale = 1;
            }
        }
    }
}
