/*
 * Declares a component whose Start and Update bodies are empty, so it does nothing when Unity
 * calls them.
 */
using UnityEngine;

public class wasteUIScript : MonoBehaviour
{
    void Start()
    {
        
    }

    
    void Update()
    {
        
    }
}
