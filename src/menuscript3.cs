/*
 * Loads the scene three build indices back; the active index must be at least 3 for a target to
 * exist.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class MenuScript3: MonoBehaviour
{
    public void Gotomenu()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex -3);
    }
}
