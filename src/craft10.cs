using UnityEngine;
using UnityEngine.SceneManagement;

public class craft10 : MonoBehaviour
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
    /// Responds to the cursor, not the player. Holding the left button over it loads Sample2.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur")
        {
            if (Input.GetKey(KeyCode.Mouse0))
            {
                SceneManager.LoadScene("Sample2");
                Time.timeScale = 1;

            }
        }
    }
}
