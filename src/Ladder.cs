/*
 * Moves a Player-tagged body vertically at a fixed speed while it stays in this trigger: space
 * climbs, left Shift descends, and otherwise the body is held still.
 */
using UnityEngine;

public class Ladder : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private float Sspeed = 1f;

    void OnTriggerStay2D(Collider2D other)
    {

        if (other.tag == "Player" && (Input.GetKey("space")))
        {
            // Both velocity components are overwritten on each step, so the body has no sideways
            // speed while one of these keys is held.
            other.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, Sspeed);

        }

        else if (other.tag == "Player" && (Input.GetKey(KeyCode.LeftShift) ))

        {
            other.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, -Sspeed);
        }
        else
        {
            // Reached for any collider whose tag or keys match neither case above, and zeroing
            // velocity on each step also cancels gravity's pull.
            other.GetComponent<Rigidbody2D>().velocity = new Vector2(0f, 0f);
        }
      
    }


}
