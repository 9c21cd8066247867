using UnityEngine;
using UnityEngine.SceneManagement;

public class jeu3 : MonoBehaviour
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
    /// The player must overlap while holding the left mouse button. This loads the Jump scene at
    /// time scale 1.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            if (Input.GetKey(KeyCode.Mouse0))
            {
                SceneManager.LoadScene("Jump");
                Time.timeScale = 1;

            }

        }
    }
}
