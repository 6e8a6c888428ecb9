/*
 * Loads the scene two build indices before the active one, then writes "E" to the console.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class Menuscript2 : MonoBehaviour
{
     public void MenuGo()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex -2);
        Debug.Log("E");
    }
}
