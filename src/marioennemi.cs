/*
 * Sends the player to scene jeu3 as soon as a Player-tagged collider is inside this trigger,
 * restoring normal time scale.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class marioennemi : MonoBehaviour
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
        {SceneManager.LoadScene("jeu3");
            
            Time.timeScale = 1;
        }
    }
}
