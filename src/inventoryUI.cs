using UnityEngine;
using UnityEngine.SceneManagement;

public class inventoryUI : MonoBehaviour
{
    public GameObject Inventory;
    // Start is called before the first frame update
    void Start()
    {
        Inventory.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.I) || Input.GetKeyDown(KeyCode.E))
        {
            stopHammerTime();
        }

    }

    public void stopHammerTime()
    {
        if (!Inventory.activeSelf)
        {
            Inventory.SetActive(true);
            Time.timeScale = 0;
        }
        else if (Inventory.activeSelf)
        {
            Inventory.SetActive(false);
            Time.timeScale = 1;
        }
    }
    public void retourMenu()
    {
        // Time scale is global and survives a scene load, so it is reset before leaving a paused
        // inventory.
        Time.timeScale = 1;
        SceneManager.LoadScene("menu");
    }

    public void Respawn()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene("SampleScene");
    }
}
