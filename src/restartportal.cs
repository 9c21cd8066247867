/*
 * Returns to the portal scene whenever a Player-tagged collider overlaps this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restartportal : MonoBehaviour
{ 
    [Header("[Speed Settings]")]
    
    [SerializeField] private float Sspeed = 2;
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
            
            // Global time scale outlives scene loads, so it is reset to normal here.
            Time.timeScale = 1;
        }
    }
}
