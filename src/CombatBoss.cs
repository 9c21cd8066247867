using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CombatBoss : MonoBehaviour
{
    // Start is called before the first frame update

   
    public float HP = 200f;
    /// <summary>
    /// Start takes one point off, so the boss begins the fight at 199 rather than the inspector
    /// value.
    /// </summary>
    void Start()
    {
     
        HP=HP-1;
    }

    // Update is called once per frame
    void Update()
    {
        // The check is strictly below zero, so the scene only loads once HP has dropped past 0, to
        // -1.
        if (HP<0)
        {
            SceneManager.LoadScene("End2");

        }
        
    }
     void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag=="Player"&& Input.GetKey(KeyCode.Mouse0))
         {
                  HP=HP-1;
                  // The score display mirrors the boss HP rather than a score of its own.
                  ScoreScript.scoreValue=HP;
                  
           
        }
    }
       }
