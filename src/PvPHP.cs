using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Same damage rule as PvP4, but the sound plays on every step and the exit scene is PvP2.
/// </summary>
public class PvPHP : MonoBehaviour
{
    public float HP = 200.0f;

    public AudioSource audioSource;
    private float volume = 0.9f;
    public AudioClip hurt1;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Below 1 means the exit fires at exactly 0, after 200 held steps from 200.
        if (HP < 1)
        {
            Destroy(this.gameObject);
            SceneManager.LoadScene("PvP2");
        }
    }

    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur" && Input.GetKey(KeyCode.Mouse0))
        {
            HP = HP - 1;
            audioSource.PlayOneShot(audioSource.clip, volume);
        }
    }
}
