/*
 * Shows the food upgrade level on a UI Text. It keeps its own money and all three levels, spending
 * on r and t the same way as on y, and writes the food level to FoodLevelTxt only when y completes
 * a purchase.
 */
using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class FoodLevelTxtScr : MonoBehaviour
{
    /// <summary>
    /// Starts at 1, so the label keeps its scene text until the first y purchase raises this to 2.
    /// </summary>
    public int FoodLevelForUI = 1;
    public Text FoodLevelTxt;

    public int wastelevel = 1;
    public int energylevel = 1;

    public int moneyforUI;


    void Update()
    {

        // This counter is separate from the money fields of other components; it grows by one in
        // each frame this component updates.
        moneyforUI++;

        // r and t spend 1000 here too without changing the food level, with the same refund at
        // the cap of 5, and run before y as in the other scripts.
        if (Input.GetKey("r"))
        {
            if (moneyforUI > 999)
            {
                wastelevel++;
                moneyforUI -= 1000;

                if (wastelevel > 5)
                {
                    wastelevel = 5;
                    moneyforUI += 1000;
                }

                Thread.Sleep(50);
            }
        }

        if (Input.GetKey("t"))
        {
            if (moneyforUI > 999)
            {
                energylevel++;
                moneyforUI -= 1000;

                if (energylevel > 5)
                {
                    energylevel = 5;
                    moneyforUI += 1000;
                }

                Thread.Sleep(50);
            }
        }

        if (Input.GetKey("y"))
        {
            if (moneyforUI > 999)
            {
                FoodLevelForUI++;
                moneyforUI -= 1000;

                // At the cap the level returns to 5 and the 1000 is given back: money of 1300 at
                // level 5 stays 1300.
                if (FoodLevelForUI > 5)
                {
                    FoodLevelForUI = 5;
                    moneyforUI += 1000;
                }
                // Written even at the cap, after the refund, so a press at level 5 writes 5 again.
                FoodLevelTxt.text = FoodLevelForUI.ToString();

                Thread.Sleep(50);
            }
        }

    }



}
