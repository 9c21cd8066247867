using UnityEngine;
using UnityEngine.SceneManagement;

public class jeu2gg : MonoBehaviour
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
    /// Uses Space, not the mouse. Holding it while the player overlaps loads hub.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            if (Input.GetKey(KeyCode.Space))
            {
                SceneManager.LoadScene("hub");
                Time.timeScale = 1;
            }
        }
    }
}
