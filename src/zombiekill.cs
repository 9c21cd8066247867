/*
 * Loads the Death scene as soon as a Player-tagged collider touches this trigger, with time scale
 * set back to normal.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class zombiekill : MonoBehaviour
{
    private void Start()
    {
        
    }

    // Update is called once per frame
    private void Update()
    {
        
    }
    
    
    
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag =="Player")
        {SceneManager.LoadScene("Death");
            
            Time.timeScale = 1;
        }
    }
}
