/*
 * Gives this object 200 HP, which drops by 1 on every physics step in which a Curseur-tagged
 * collider overlaps it with the left mouse button held. Sounds play at fixed HP marks, and once HP
 * is below zero the object is destroyed and scene PvP2 is loaded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class PVP1 : MonoBehaviour
{
    // Start is called before the first frame update
    public float HP = 200f;
    /// <summary>
    /// PlayOneShot plays this source's own assigned clip, and the volume field below is the scale
    /// passed with it.
    /// </summary>
    public AudioSource audioSource;
    public AudioClip hurt1;
    private float volume = 0.6f;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // HP must reach -1, not 0, so starting from 200 the object takes 201 hits. Update repeats
        // this check each frame until the scene changes.
        if(HP<0)
        {

            // Destroy is deferred to the end of the frame, so the scene load on the next line is
            // still requested.
            Destroy(this.gameObject);
    
            SceneManager.LoadScene("PvP2");
        }
    }
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur"&& (Input.GetKey(KeyCode.Mouse0)))
        {
            // Subtracting 1 from a whole number keeps HP exact, so the == tests below match. The
            // first hit (200 to 199) plays a sound, then one plays at each multiple of 10 from 190
            // down to 10, and a last one plays at 1.
            HP= HP-1;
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
            // Tested last but met first, because the very first hit turns 200 into 199.
            if (HP == 199)
            {
                audioSource.PlayOneShot(audioSource.clip, volume);
            }
     
        }
    }
}
