/*
 * Tracks health that falls by one for each physics step a Curseur-tagged collider spends in this
 * trigger while the left mouse button is down. Each such step also sets the rigidbody's velocity
 * and may play the audio source's clip. The object is destroyed in Update once health is negative.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class kbennemis : MonoBehaviour
{
     public AudioSource audioSource;
     public AudioClip hurt1;
    /// <summary>
    /// Whole-number start and steps of 1 keep the value exact, which the float comparisons below
    /// depend on.
    /// </summary>
    public float Health=200;
    private float volume=0.5f;
     /// <summary>
     /// Set from GetComponent in Start; the knockback line needs a Rigidbody2D on this object.
     /// </summary>
     Rigidbody2D _myRg2D;
    void Start()
    {
        _myRg2D = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        // Uses < 0, so 200 starting health takes 201 hits; reaching zero alone does not destroy
        // the object.
        if (Health<0)
        
            Destroy(gameObject);
        
        }
    
    
    
    /// <summary>
    /// Fires on each physics step while the colliders overlap, not once per click.
    /// </summary>
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur")
            {
        if(Input.GetKey(KeyCode.Mouse0))
        {
             Health=Health-1;
             // Sets the velocity rather than adding to it, pushing the object left and up at a
             // fixed (-0.4, 1).
             _myRg2D.velocity = new Vector2 (-0.4f, 1);
            // Plays at health 1 and at every tenth value; holding from 200, the first sound comes
            // at 190.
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
}
