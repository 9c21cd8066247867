/*
 * A clickable target with 200 hit points. While a collider tagged Curseur overlaps it and the left
 * mouse button is held, it loses one point per physics step, and a hurt sound plays only at set
 * point values. Update watches the total and, once it drops below zero, destroys the object and
 * loads the Hub scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PvP4 : MonoBehaviour
{
    /// <summary>
    /// Starts at 200 and falls by exactly 1 per hit, so it stays a whole number and the float
    /// equality tests below match exactly.
    /// </summary>
    public float HP = 200.0f;

    public AudioSource audioSource;
    private float volume = 0.8f;
    public AudioClip hurt1;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The test is strictly below zero, so the target falls only at -1, after 201 hits from the
        // starting 200.
        if (HP < 0)
        {
            Destroy(this.gameObject);
            // The scene load still runs after Destroy, because Destroy takes effect at the end of
            // the frame rather than at once.
            SceneManager.LoadScene("Hub");
        }
    }

    void OnTriggerStay2D(Collider2D other)
    {
        // Called on every physics step the overlap lasts, so holding the button drains one point
        // per step, not one per click.
        if (other.tag == "Curseur" && Input.GetKey(KeyCode.Mouse0))
        {
            // Sound cues: the 1st hit leaves 199 and plays, hits 2 to 9 are silent, and the 10th
            // leaves 190 and plays. After that every tenth value down to 10 plays, and so does 1.
            HP = HP - 1;
            if (HP == 1)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 10)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 20)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 30)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 40)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 50)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 60)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 70)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 80)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 90)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 100)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 110)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 120)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 130)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 140)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 150)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 160)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 170)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 180)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 190)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 199)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
        }
    }
}
