/*
 * A 200-point target drained by holding the left mouse button while a Curseur-tagged collider
 * overlaps it, one point per physics step. A sound cue plays at certain point values. Update
 * destroys the object once the total goes below zero, with no scene change, so play continues in
 * the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Zombieclicclic : MonoBehaviour
{
    /// <summary>
    /// Whole-number steps down from 200 keep the float equality comparisons below exact.
    /// </summary>
    public float HP = 200.0f;

    public AudioSource audioSource;
    /// <summary>
    /// Quieter than the other clickable targets here, which use 0.8 and 0.9.
    /// </summary>
    private float volume = 0.5f;
    public AudioClip hurt1;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // The test is strictly below zero, so destruction comes at -1, after 201 hits.
        if (HP < 0)
        {
            // Only this object is removed, and the current scene keeps running.
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Runs on every physics step the overlap lasts, so a held button deals continuous damage.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur" && Input.GetKey(KeyCode.Mouse0))
        {
            // Cue points on the way down are 190, 176, every ten from 160 to 10, and 1. For
            // example, 14 hits from 200 leave 186, which is silent, and 24 hits leave 176, which
            // plays.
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
            if (HP == 176)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            // 190 is the first cue reached, after 10 hits.
            if (HP == 190)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 205)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 220)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 235)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 250)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 265)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 280)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 295)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
            if (HP == 310)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }

        }
    }
}
