using UnityEngine;
using UnityEngine.SceneManagement;

public class jeu5 : MonoBehaviour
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
    /// The player must overlap while holding the left mouse button. This loads jeu5 at time scale
    /// 1.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            if (Input.GetKey(KeyCode.Mouse0))
            {
                SceneManager.LoadScene("jeu5");
                Time.timeScale = 1;
            }
        }
    }
}
