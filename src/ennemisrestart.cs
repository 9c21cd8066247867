using UnityEngine;
using UnityEngine.SceneManagement;

public class ennemisrestart : MonoBehaviour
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
    /// Player contact sends play back to jeu1 and resets the time scale.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            SceneManager.LoadScene("jeu1");
            Time.timeScale = 1;
        }
    }
}
