/*
 * A block that loses one health, with a sound, for each new Curseur-tagged collision made while
 * the left button is held, and is destroyed once its health is negative.
 */
using UnityEngine;

public class killblocknotrigger : MonoBehaviour
{
    public AudioSource audioSource;
     public AudioClip Casse;
    public float Health=25;
    private float volume=0.9f;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Health<0)
            Destroy(gameObject);
    }
    
    /// <summary>
    /// Fires once per contact, so resting against the block deals no further damage.
    /// </summary>
    void OnCollisionEnter2D(Collision2D collision)
    {
        if(collision.gameObject.CompareTag("Curseur"))
            if(Input.GetKey(KeyCode.Mouse0))
                {
                    Health=Health - 1;
        audioSource.PlayOneShot(audioSource.clip,volume);
    }
}
}
