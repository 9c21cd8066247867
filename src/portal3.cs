/*
 * Loads scene fin when a Player-tagged collider overlaps this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class portal3 : MonoBehaviour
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
        {SceneManager.LoadScene("fin");
            
            // Resets the global time scale so the fin scene is not left paused or slowed.
            Time.timeScale = 1;
        }
    }
}
