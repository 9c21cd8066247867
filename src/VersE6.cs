using UnityEngine;
using UnityEngine.SceneManagement;

public class VersE6 : MonoBehaviour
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
    /// The player must stay inside the trigger while holding the left mouse button. This loads E6
    /// and restores time scale 1.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            if (Input.GetKey(KeyCode.Mouse0))
            {
                SceneManager.LoadScene("E6");
                Time.timeScale = 1;
            }
        }
    }
}
