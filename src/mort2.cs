/*
 * Loads scene jeu2 whenever a Player-tagged collider overlaps this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class mort2 : MonoBehaviour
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
        {SceneManager.LoadScene("jeu2");
            
            // Time scale is global, so this undoes any pause before the new scene runs.
            Time.timeScale = 1;
        }
    }
}
