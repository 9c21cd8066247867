/*
 * Loads the portal scene when a Player-tagged collider is inside this trigger, and sets time scale
 * to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class poralend : MonoBehaviour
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
        {SceneManager.LoadScene("portal");
            
            Time.timeScale = 1;
        }
    }
}
