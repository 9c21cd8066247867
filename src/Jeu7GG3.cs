using UnityEngine;
using UnityEngine.SceneManagement;
public class Jeu7GG3 : MonoBehaviour
{
    // Start is called before the first frame update
    public AudioSource audioSource;
    public AudioClip Casse;
    /// <summary>
    /// With 25 HP, 26 held-click physics steps are needed before the object breaks.
    /// </summary>
    public float HP = 25f;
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
            // The load to "Jeu72" follows the destroy of this object.
            SceneManager.LoadScene("Jeu72");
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
