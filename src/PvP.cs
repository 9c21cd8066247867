using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class PvP : MonoBehaviour
{
    // Start is called before the first frame update
    public float HP = 200f;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // This is checked every frame; the hub loads once HP falls below zero, after 201 hits from
        // 200.
        if (HP<0)
        {
            SceneManager.LoadScene("Hub");

        }
        
    }
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag=="Curseur"&& Input.GetKey(KeyCode.Mouse0))
        {
                  HP=HP-1;
                  // The score display mirrors the remaining HP of this opponent.
                  ScoreScript.scoreValue=HP;
                  
           
        }
    }
}
