using UnityEngine;
using UnityEngine.SceneManagement;

public class VersE1 : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            // The static health counter outlives scenes, so it is reset before entering E1.
            ScoreScript.scoreValue = 200;
            SceneManager.LoadScene("E1");
            Time.timeScale = 1;
        }
    }
}
