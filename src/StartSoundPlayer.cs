/*
 * Plays the clip once through the assigned audio source when the object starts, at the configured
 * volume.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StartSoundPlayer : MonoBehaviour
{
    public AudioSource audioSource;

    public AudioClip clip;
   
    public float volume= 0.5f;
    private void Start()
    {
        audioSource.PlayOneShot(clip, volume);
    }
}
