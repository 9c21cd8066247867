using UnityEngine;
using UnityEngine.SceneManagement;

public class craft8 : MonoBehaviour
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
    /// Fires while the player overlaps and the left mouse button is NOT held. It loads Craft9 at
    /// time scale 1.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            if (!Input.GetKey(KeyCode.Mouse0))
            {
                SceneManager.LoadScene("Craft9");
                Time.timeScale = 1;

            }
        }
    }
}
