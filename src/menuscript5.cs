/*
 * Loads the scene five build indices back; the active index must be at least 5 for a target to
 * exist.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class MenuScript5 : MonoBehaviour
{
    public void GotothemenuE()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex -5);
    }
}
