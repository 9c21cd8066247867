/*
 * Takes the player to the nether scene once a Player-tagged collider is inside this trigger,
 * resetting time scale to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class portal : MonoBehaviour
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
        {SceneManager.LoadScene("nether");
            
            Time.timeScale = 1;
        }
    }
}
