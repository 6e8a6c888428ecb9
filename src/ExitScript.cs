/*
 * Closes the running application when Quit is called; Application.Quit is ignored inside the Unity
 * Editor.
 */
using UnityEngine;

public class ExitScript : MonoBehaviour
{

    public void Quit()
    {
        Application.Quit();
    }

}
