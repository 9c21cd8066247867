using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Any scene name can be passed in, for example from a UI button event.
    /// </summary>
    public void MyLoadScene(string nameScene)
    {
        SceneManager.LoadScene(nameScene);
    }
}
