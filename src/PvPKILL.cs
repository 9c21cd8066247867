using UnityEngine;
using UnityEngine.SceneManagement;

public class PvPKILL : MonoBehaviour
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
    /// Player contact alone loads Death2, with no key needed.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            SceneManager.LoadScene("Death2");
            // timeScale is global and survives the load, so it is reset here.
            Time.timeScale = 1;
        }


    }
}
