/*
 * Loads the scene three build indices after the active one, so index 0 opens index 3.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class PLAYSCRIPT : MonoBehaviour
{
    public void StartGame()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 3);
    }
}
