/*
 * Offers one public method per target scene, each loading that scene by name, plus a quit call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour
{
    /// <summary>
    /// Time.timeScale is global and carries over between scenes, so setting it to 1 unpauses the
    /// next scene; Menu leaves it unchanged.
    /// </summary>
    public void PlayGame()
    {   
        SceneManager.LoadScene("SampleScene");
            Time.timeScale = 1;

    }
    public void QuitGame()
    {
        // Has no effect while running inside the Unity editor.
        Application.Quit();
    }
    public void Jump()
    {
        SceneManager.LoadScene("Jump");
        Time.timeScale = 1;

    }
    public void Menu()
    {
        SceneManager.LoadScene("Menu");
      
    }
    public void Creatif()
    {
        SceneManager.LoadScene("Creatif");
        Time.timeScale = 1;
    }
    public void Hub()
    {
        SceneManager.LoadScene("Hub");
        Time.timeScale = 1;
    }
    public void howtoplay()
    {
        SceneManager.LoadScene("howtoplay");
        Time.timeScale = 1;
    }

}
