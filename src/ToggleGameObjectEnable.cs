/*
 * Switches the assigned object between active and inactive on each press of H.
 */
using UnityEngine;

public class ToggleGameObjectEnable : MonoBehaviour
{
    [SerializeField] private GameObject _go;

    /// <summary>
    /// Starts true, so if the object begins inactive, the first press keeps it inactive.
    /// </summary>
    private bool _enabled = true;
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.H))
        {
            _enabled = !_enabled;
            _go.SetActive(_enabled);
        }
    }
}
