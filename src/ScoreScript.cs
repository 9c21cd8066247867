using UnityEngine;
using UnityEngine.UI;
public class ScoreScript : MonoBehaviour
{
    /// <summary>
    /// Static, so it persists across scene loads until VersE1 sets it back to 200.
    /// </summary>
    public static float scoreValue = 200;
    Text score;
    // Start is called before the first frame update
    void Start()
    {
        score = GetComponent<Text>();
        score.text = "Health : 200 ";

    }

    // Update is called once per frame
    void Update()
    {
        score.text = "Health : " + scoreValue;

    }
}
