using UnityEngine;
using UnityEngine.SceneManagement;

public class ShovelKill : MonoBehaviour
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
    /// Needs the player inside the trigger and the left button held. It then loads jeu2 at normal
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
