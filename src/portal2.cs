/*
 * Loads scene World2 while a Player-tagged collider overlaps this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class portal2 : MonoBehaviour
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
        {SceneManager.LoadScene("World2");
            
            // Time scale is global, so the loaded scene starts at normal speed.
            Time.timeScale = 1;
        }
    }
}
