/*
 * Plays the audio source's clip once per batch of physics steps spent overlapping a Block-tagged
 * collider while the left button is held.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sonJoueur : MonoBehaviour
{
    public AudioSource audioSource;

    public AudioClip Casse;
   
    private float volume=1;
    /// <summary>
    /// Starts at 1, so the first sound needs 7 steps; after each reset to 0, the next sound needs
    /// 8.
    /// </summary>
    private float Son=1;
    private void Start()
    {
        
    }
    

    // Update is called once per frame
    private void Update()
    {
        if (Son > 7)
{
 audioSource.PlayOneShot(audioSource.clip, volume);
 Son = 0;
}
    }
    
    
    
    void OnTriggerStay2D(Collider2D other)
    {
        if ((other.tag =="Block")&&( Input.GetKey(KeyCode.Mouse0)))
        {
         Son= Son + 1; 
    }
}
}
