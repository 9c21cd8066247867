using UnityEngine;
using UnityEngine.SceneManagement;

public class soundmanangercript : MonoBehaviour
{ 
    public static AudioClip jumpSound;
    private static AudioSource audioSrc;
    
    // Start is called before the first frame update
    void Start()
    { 
        // audioSrc is static, so the last instance to start owns it for all callers.
        audioSrc = GetComponent<AudioSource>(); 
        jumpSound = audioSrc.clip;
    }

    // Update is called once per frame
    void Update()
    {
    }
    
    /// <summary>
    /// Static so scripts can call it without a reference. Unknown clip names do nothing.
    /// </summary>
    public static void PlaySound(string clip)
    {
        switch (clip)
        {
           case "JUMP": 
               audioSrc.PlayOneShot(jumpSound);
               break;
        }
    }
}
