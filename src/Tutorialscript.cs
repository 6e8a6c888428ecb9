/*
 * Loads the scene two build indices after the active one, so index 1 opens index 3.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class Tutorialscript : MonoBehaviour
{
    public void TutorialStart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 2);
    }
}
