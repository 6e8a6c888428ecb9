/*
 * Loads the scene four build indexes past the active one when ChangelogStart is called, so scene 0
 * leads to scene 4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Changelogscript : MonoBehaviour
{
    public void ChangelogStart()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 4);
    }
}
