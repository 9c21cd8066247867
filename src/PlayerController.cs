/*
 * Drives the player: keyboard movement translates the transform, jumps go through the Rigidbody2D,
 * and tagged triggers take away HP. Each frame Update moves and jumps, copies HP into
 * ScoreScript.scoreValue, hides one life icon per 2 HP lost, and loads the Death scene when HP
 * falls below 1. Jump and landing share _isJumping and _speedX: a jump sets them to true and 1.2,
 * and a Plateform or Block collision sets them to false and 0.75.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class PlayerController : MonoBehaviour
{
    public float _speedX = 3f;
    public float _speedJump = 2f;
    public bool _isMoving;
    /// <summary>
    /// Never assigned in this class, so it stays 0 and the vertical term in Move is always 0.
    /// </summary>
    private float _speedY;
    /// <summary>
    /// Start value for the icon thresholds in Update: 20 HP covers ten icons at 2 HP each.
    /// </summary>
    public float HP = 20f;
    public float Deg = 1f;
    private float volume = 0.5f;
    private Rigidbody2D _myRg2D;
    public bool _isJumping;
    public SpriteRenderer skin;
    public AudioSource audioSource;
    public AudioClip hurt1;
    public SpriteRenderer spriteRenderer;
    public Sprite newSprite;
    public Sprite newSprite2;
    public GameObject vie1;
    public GameObject vie2;
    public GameObject vie3;
    public GameObject vie4;
    public GameObject vie5;
    public GameObject vie6;
    public GameObject vie7;
    public GameObject vie8;
    public GameObject vie9;
    public GameObject vie10;



    public GameObject mort1;
    public GameObject mort2;
    public GameObject mort3;
    public GameObject mort4;
    public GameObject mort5;
    public GameObject mort6;
    public GameObject mort7;
    public GameObject mort8;
    public GameObject mort9;



    // Start is called before the first frame update
    void Start()
    {
        // Replaces any skin assigned in the inspector with this object's own SpriteRenderer.
        skin = GetComponent<SpriteRenderer>();   
        _myRg2D = GetComponent<Rigidbody2D>();
        vie2.SetActive(true);




    }

    // Update is called once per frame
    void Update()
    {
        Move();
        Jump();
        // LoadScene takes effect later, so the rest of Update still runs this frame.
        if(HP < 1)
        {
            SceneManager.LoadScene("Death");
            Time.timeScale = 1;
        }
        ScoreScript.scoreValue = HP;
        // Each threshold hides one icon, and nothing here turns an icon back on. With HP 12, vie10
        // to vie7 are hidden (12 < 19, 17, 15, 13) and vie6 stays shown.
        if (HP < 19)
        {
            vie10.SetActive(false);
        }
        if (HP < 17)
        {
            vie9.SetActive(false);
        }
        if (HP < 15)
        {
            vie8.SetActive(false);
        }
        if (HP < 13)
        {
            vie7.SetActive(false);
        }
        if (HP < 11)
        {
            vie6.SetActive(false);
        }
        if (HP < 9)
        {
            vie5.SetActive(false);
        }
        if (HP < 7)
        {
            vie4.SetActive(false);
        }
        if (HP < 5)
        {
            vie3.SetActive(false);
        }
        if (HP < 3)
        {
            vie2.SetActive(false);
        }
        if (HP < 1)
        {
            vie1.SetActive(false);
        }

    }

    void Move()
    {


        if (Input.GetKey("d") || Input.GetKey("q"))
        {
            _isMoving = true;
        }
        else
        {
            _isMoving = false;
        }


        // Example: with the axis at 1, _speedX at 0.75 and a 0.02 s frame, the player moves 0.015
        // units. A step of exactly zero on X leaves the facing unchanged.
        if (_isMoving == true)
        {
            float newPositionX = Time.deltaTime * Input.GetAxis("Horizontal") * _speedX;
            float newPositionY = Time.deltaTime * Input.GetAxis("Vertical") * _speedY;
            transform.Translate(newPositionX, newPositionY, 0);

            if (newPositionX < 0)

            {
                skin.flipX = true;
            }

            if (newPositionX > 0)
            {
                skin.flipX = false;


            }


        }

    }

    void Jump()
    {

        // The _isJumping check blocks jumping again in the air until the next landing collision
        // clears the flag.
        if (Input.GetButtonDown("Jump") && _isJumping == false)
        {
            soundmanangercript.PlaySound("JUMP");
            _myRg2D.velocity = new Vector2(0, Input.GetAxis("Jump") * _speedJump);
            _isJumping = true;
            _speedX = 1.2f;

        }




    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Plateform")|| collision.gameObject.CompareTag("Block"))
        {
            _isJumping = false;
            _speedX = 0.75f;

        }
    }
    /// <summary>
    /// Runs on every physics step of overlap, so damage grows with time spent inside: 5 steps in
    /// Lava cost 10 HP. Tag tests are case-sensitive, so Zombie and zombie are separate cases with
    /// different damage and knockback. Setting _isJumping to true stops jumping until the next
    /// landing.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Zombie")
        {
            HP-=Deg;
            _isJumping = true;
            _isMoving = true;
            _myRg2D.velocity = new Vector2(-0.4f, 1f);
            
            audioSource.PlayOneShot(audioSource.clip, volume);



        }
        if (other.tag == "Lava")
        {
            HP -= 2f;
            _isJumping = true;
            _isMoving = true;
            _myRg2D.velocity = new Vector2(0f, 2f);
         
            audioSource.PlayOneShot(audioSource.clip, volume);
        }
        if (other.tag == "zombie")
        {
            HP--;
            _isJumping = true;
            _isMoving = true;
            _myRg2D.velocity = new Vector2(1f, 2f);

            audioSource.PlayOneShot(audioSource.clip, volume);



        }
        if (other.tag == "herobrine")
        {
            // This tag takes 256 HP, far more than the 20 that the icons cover, so one touch
            // kills.
            HP -= 256f;
            _isJumping = true;
            _isMoving = true;
            _myRg2D.velocity = new Vector2(3f, 8f);

            audioSource.PlayOneShot(audioSource.clip, volume);



        }


    }
    void Mouvement()
    {
        if (Input.GetKey("d"))
        {
            _isMoving = true;
            // Either key sets the body rising at 0.75 with no horizontal speed.
            _myRg2D.velocity = new Vector2(0f, 0.75f);

        

        }
        if (Input.GetKey("q"))
        {
            _isMoving = true;
            _myRg2D.velocity = new Vector2(0f, 0.75f);



        }
        }
    }
