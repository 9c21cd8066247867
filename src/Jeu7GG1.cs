using UnityEngine;
using UnityEngine.SceneManagement;
public class Jeu7GG1 : MonoBehaviour
{
    // Start is called before the first frame update
    public AudioSource audioSource;
    public AudioClip Casse;
    /// <summary>
    /// At one point per physics step while clicking, 25 HP takes 26 steps, since HP must fall below
    /// zero.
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
            // The load to the next scene follows the destroy of this object.
            Destroy(this.gameObject);
            SceneManager.LoadScene("Jeu71");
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
