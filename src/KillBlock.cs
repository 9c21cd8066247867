/*
 * Counts HP down while a Curseur-tagged collider overlaps this block with the left mouse button
 * held, plays the AudioSource's clip at set HP values, and destroys the block once HP goes below
 * zero.
 */
using UnityEngine;

public class KillBlock : MonoBehaviour
{
    public AudioSource audioSource;
    public AudioClip Casse;
    /// <summary>
    /// From the default 25 the block needs 26 hits to reach -1, and a hit is one physics step of
    /// overlap with the button held, not one click.
    /// </summary>
    public float HP = 25f;
    private float volume = 0.9f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Destroy is carried out at the end of the frame, so the PlayOneShot call on the next line
        // still runs.
        if (HP < 0)
        {
            Destroy(this.gameObject);
            audioSource.PlayOneShot(audioSource.clip, volume);

        }
    }
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur" && (Input.GetKey(KeyCode.Mouse0)))
        {
            // HP drops by exactly 1 from a whole number, so the float equality tests below match
            // exactly. With the default 25, only the tests for 21, 14, 7 and 1 are ever met, and
            // the larger values count only if HP is set above them.
            HP--;
            if (HP == 1) {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 7)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 14)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 21)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 28)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 35)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 42)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 49)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 56)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 63)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 70)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 77)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 84)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 91)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }

        }
    }
}
