using UnityEngine;
using UnityEngine.SceneManagement;
public class Jeu7GG4 : MonoBehaviour
{
    // Start is called before the first frame update
    public AudioSource audioSource;
    public AudioClip Casse;
    /// <summary>
    /// With 150 HP, 151 held-click physics steps are needed before the object breaks.
    /// </summary>
    public float HP = 150f;
    private float volume = 0.9f;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (HP< 0)
        {
            Destroy(this.gameObject);
            // Breaking this object returns the player to the hub scene.
            SceneManager.LoadScene("Hub");
        }
    }
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur" && (Input.GetKey(KeyCode.Mouse0)))
        {
            HP--;
            // The configured source clip is played, not the Casse field.
            audioSource.PlayOneShot(audioSource.clip, volume);


        }
    }
}
