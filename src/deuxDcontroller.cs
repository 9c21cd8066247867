/*
 * A side-view player controller. Each frame, Move shifts the transform from the input axes while D
 * or Q is held. Jump launches the Rigidbody2D upward once, until a collision with a
 * Plateform-tagged object clears the jump flag, and both jumping and landing rewrite the
 * horizontal speed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class deuxDcontroller : MonoBehaviour
{
    public float _speedX = 2f;
    private float _speedY = 2f;

    public bool _isMoving;

    private Rigidbody2D _myRg2D;

    public bool _isJumping;
    public float _speedJump = 2f;

    private SpriteRenderer skin;

    // Start is called before the first frame update
    void Start()
    {
        skin = GetComponent<SpriteRenderer>();
        _myRg2D = GetComponent<Rigidbody2D>();

    }

    // Update is called once per frame
    void Update()
    {
        Move();
        Jump();
    }

    void Move()
    {
        // D or Q only gates movement; the direction and size come from the Horizontal axis. For
        // example, deltaTime 0.02 × axis -1 × speed 2 gives -0.04, a step left that flips the
        // sprite.
        if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.Q))
        {
            _isMoving = true;

        }
        else
        {
            _isMoving = false;
        }

        if (_isMoving)
        {
            var _deltaX = Time.deltaTime * Input.GetAxis("Horizontal") * _speedX;
            var _deltaY = Time.deltaTime * Input.GetAxis("Vertical") * _speedY;
            transform.Translate(_deltaX, _deltaY, 0);
            if (_deltaX < 0)
            {
                skin.flipX = true;
            }
            if (_deltaX > 0)
            {
                skin.flipX = false;
            }
        }
    }
    void Jump()
    {
        if (Input.GetButtonDown("Jump") && !_isJumping)
        {
            soundmanangercript.PlaySound("JUMP");

            // Horizontal velocity is set to 0; a Jump axis value of 1 gives an upward speed of 2.
            _myRg2D.velocity = new Vector2(0f, Input.GetAxis("Jump") * _speedJump);
            _isJumping = true;
            _speedX = 1.2f;

        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Plateform"))
        {
            _isJumping = false;
            // After the first landing the speed stays at 0.75 rather than the starting 2.
            _speedX = 0.75f;
        }

    }

    void Mouvement()
    {
        if (Input.GetKey(KeyCode.D))
        {
            _isMoving = true;
            _myRg2D.velocity = new Vector2(0f, 0.75f);
        }
        if (Input.GetKey(KeyCode.Q))
        {
            _isMoving = true;
            _myRg2D.velocity = new Vector2(0f, 0.75f);
        }
    }
}
