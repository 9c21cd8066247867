using UnityEngine;
using UnityEngine.SceneManagement;
public class Jeu7GG2 : MonoBehaviour
{
    // Start is called before the first frame update
    public AudioSource audioSource;
    public AudioClip Casse;
    /// <summary>
    /// With 65 HP, 66 held-click physics steps are needed to break this object.
    /// </summary>
    public float HP = 65f;
    private float volume = 0.9f;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (HP < 0)
        {
            Destroy(this.gameObject);
            // Breaking it loads "jeu7", whose name differs in case from "Jeu71" and "Jeu72".
            SceneManager.LoadScene("jeu7");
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
