using UnityEngine;
using UnityEngine.SceneManagement;

public class CraftingTable : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnTriggerStay2D(Collider2D other)
    {
        // The left and right buttons load two different scene names, "craft1" and "craft 1", which
        // differ only by a space.
        if (other.tag == "Curseur" && (Input.GetKey(KeyCode.Mouse0)))
        {


            SceneManager.LoadScene("craft1");
        }
        if (other.tag == "Curseur" && (Input.GetKey(KeyCode.Mouse1)))
        {
            SceneManager.LoadScene("craft 1");
        }

    }
}
