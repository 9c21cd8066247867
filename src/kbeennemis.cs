/*
 * Gives an object health that drains while a Curseur-tagged collider overlaps its trigger with the
 * left mouse button held. Each drain step knocks the rigidbody up and to the left and, at certain
 * health values, plays the audio source's clip. Update destroys the object once health drops below
 * zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class kbeennemis : MonoBehaviour
{ 
     public AudioSource audioSource;
     public AudioClip hurt1;
    /// <summary>
    /// Starts whole and is lowered by exactly 1 per step, so the float equality tests below match
    /// exactly.
    /// </summary>
    public float Health=200;
    private float volume=0.5f;
     /// <summary>
     /// Fetched in Start; without a Rigidbody2D on the object the knockback line throws.
     /// </summary>
     Rigidbody2D _myRg2D;
    void Start()
    {
        _myRg2D = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // Strictly below zero: from 200 the object survives 200 steps and is destroyed after the
        // 201st, at Health -1.
        if (Health<0)

            Destroy(gameObject);
        
        }
        /// <summary>
        /// Called on every physics step of the overlap, so the drain rate follows the fixed
        /// timestep rather than the frame rate.
        /// </summary>
        void OnTriggerStay2D(Collider2D other)
    {
            if ((other.tag == "Curseur")&&(Input.GetKey(KeyCode.Mouse0)))
        {
         Health=Health-1;
         // Replaces the velocity instead of adding to it, so repeated hits keep a steady (-0.4, 1)
         // drift.
         _myRg2D.velocity = new Vector2 (-0.4f, 1);
            // Sound cue at 1 and at each multiple of ten, so a held click starting from 200 first
            // plays at 190, ten steps in.
            if (Health==1)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==10)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==20)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==30)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==40)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==50)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==60)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==70)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==80)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==90)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==100)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==110)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==120)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==130)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==140)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==150)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==160)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==170)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==180)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
             if (Health==190)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
              if (Health==200)
        {
             audioSource.PlayOneShot(audioSource.clip, volume);
        }
    }
    }
    
}
