/*
 * Moves a Player inside this trigger vertically. Space sets its speed to Sspeed upward and S sets
 * it downward; otherwise the body's velocity is zeroed on each physics step.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Voiddd : MonoBehaviour
{
    private float Sspeed = 2;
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
        if (other.tag == "Player" && Input.GetKey(KeyCode.Space))
        {
            other.GetComponent<Rigidbody2D>().velocity = new Vector2(0, Sspeed);

        }
        else if (other.tag == "Player" && Input.GetKey(KeyCode.S))
        {
            other.GetComponent<Rigidbody2D>().velocity = new Vector2(0, (-Sspeed));
        }
        else
        {
            // Also reached for colliders with any other tag, so every overlapping body is held
            // still.
            other.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        }
    }

}
