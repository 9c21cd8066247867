using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Breakable block with 25 HP, losing one per held-click physics step.
/// </summary>
public class build : MonoBehaviour
{
    public float HP = 25.0f;

    public GameObject Block;

    public AudioSource audioSource;
    private float volume = 0.9f;
    public AudioClip Casse;

    // Start is called before the first frame update
    void Start()
    {
        // Hidden at start, so it appears only after 26 held steps push HP below zero.
        Block.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (HP < 0)
        {
            Block.SetActive(true);
        }
    }

    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "Curseur" && Input.GetKey(KeyCode.Mouse0))
        {
            HP = HP - 1;
            // Sound plays on every damage step.
            audioSource.PlayOneShot(audioSource.clip, volume);
        }
    }
}
