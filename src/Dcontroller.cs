/*
 * Reads raw axis input each frame and turns it into a Rigidbody2D velocity on the physics step,
 * scaling diagonal moves down so they are no faster than straight ones.
 */
using UnityEngine;

public class Dcontroller : MonoBehaviour
{
    /// <summary>
    /// 0.7 is close to 1/√2: with both axes at 1 and runSpeed 1, velocity is (0.7, 0.7), a speed of
    /// about 0.99.
    /// </summary>
    private float moveLimiter = 0.7f;

    public float runSpeed = 1.0f;
    private Rigidbody2D body;

    private float horizontal;
    private float vertical;

    // Start is called before the first frame update
    void Start()
    {
        body = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        horizontal = Input.GetAxisRaw("Horizontal");
        vertical = Input.GetAxisRaw("Vertical");
    }

    void FixedUpdate()
    {
        float limiter = 1;
        if (horizontal != 0 && vertical != 0)
        {
            limiter = moveLimiter;
        }

        body.velocity = new Vector2(horizontal * limiter * runSpeed, vertical * limiter * runSpeed);
    }
}
