/*
 * Loads the scene four build indices back; the active index must be at least 4 for a target to
 * exist.
 */
using UnityEngine.SceneManagement;
using UnityEngine;


public class MenuScript4 : MonoBehaviour
{
    public void Gotothemenu()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex -4);
    }
}
