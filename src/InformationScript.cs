/*
 * Loads the scene five build indexes past the active one when StartInformation is called, so scene
 * 0 leads to scene 5.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class InformationScript : MonoBehaviour
{
    public void StartInformation()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 5);
    }
}
