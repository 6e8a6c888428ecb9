/*
 * Loads the scene one step after the active one in build order when StartBackstory is called, so
 * scene 0 leads to scene 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class BackstoryScript : MonoBehaviour
{
    public void StartBackstory()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
