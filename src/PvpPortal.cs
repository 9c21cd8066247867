/*
 * Loads the PvP scene while a Player-tagged collider is inside this trigger and the left mouse
 * button is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PvpPortal : MonoBehaviour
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
        {
            if(Input.GetKey(KeyCode.Mouse0))
            {SceneManager.LoadScene("PvP");
            
            // Time scale is global, so this setting carries into the new scene.
            Time.timeScale = 1;
        }
    }
}
}
