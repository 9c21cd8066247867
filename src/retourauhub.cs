/*
 * Loads the Hub scene when a Player-tagged collider overlaps this trigger, and sets time scale
 * back to 1, which carries into Hub.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class retourauhub : MonoBehaviour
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
        {SceneManager.LoadScene("Hub");
            
            Time.timeScale = 1;
        }
    }
}
