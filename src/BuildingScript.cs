/*
 * Shows on a UI Text whether any of the keys r, t, y or c is held during this frame.
 */
using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class BuildingScript : MonoBehaviour
{
    public Text BuildingTxt;

    void Update()
    {
        // Written first in every frame, so the label goes back to Not Building on the first frame
        // with none of these keys held.
        BuildingTxt.text = "Not Building";
        if (Input.GetKey("r"))
        {
            BuildingTxt.text = "Building";
            // Each held key pauses this frame for 50 ms, so holding r and t together pauses it for
            // 100 ms.
            Thread.Sleep(50);
        }

        if (Input.GetKey("t"))
        {
            BuildingTxt.text = "Building";
            Thread.Sleep(50);
        }

        if (Input.GetKey("y"))
        {
            BuildingTxt.text = "Building";
            Thread.Sleep(50);
        }

        if (Input.GetKey("c"))
        {
            BuildingTxt.text = "Building";
            Thread.Sleep(50);
        }
    }
}
