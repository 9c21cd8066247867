/*
 * An auto-running player. Move advances it by _speedX every frame without any key, and Jump gives
 * one upward launch until it lands on a Plateform-tagged collider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class jeu1perso : MonoBehaviour
{
    public float _speedX = 3f;
    public float _speedJump = 3f;
    public bool _isMoving;

    /// <summary>
    /// Never assigned, so it stays 0 and the Vertical axis adds no motion.
    /// </summary>
    private float _speedY;

    private Rigidbody2D _myRg2D;

    public bool _isJumping;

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
        _isMoving = true;

        if (_isMoving)
        {
            // Forward step per frame, for example 0.02 s × 3 = 0.06 units. The sprite faces left
            // only if _speedX is negative.
            var _deltaX = Time.deltaTime * _speedX;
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
            // Landing drops the run speed to 0.75, below both the starting 3 and the airborne 1.2.
            _speedX = 0.75f;
        }

    }
}
