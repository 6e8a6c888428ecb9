/*
 * Lets r, t and y buy waste, energy and food levels with frame-counted money, but only while a
 * work mode toggled by e is on. Money keeps growing every frame whether the mode is on or off, so
 * it can be saved up before switching on. Purchases are checked in the order r, t, y within a
 * frame.
 */
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public class Movement : MonoBehaviour
{
    /// <summary>
    /// False at start unless set in the Inspector, so no purchase goes through before the first e
    /// press.
    /// </summary>
    public bool workingonhouse;
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;

    public int money;



    void Update()
    {
        // Counts up even while the mode is off, one unit per frame.
        money++;

        // GetKeyDown is true only on the frame e goes down, so holding e flips the mode once and
        // not in every frame.
        if (Input.GetKeyDown("e"))
        {
            if (workingonhouse == false)
            {
                workingonhouse = true;
            }
            else
            {
                workingonhouse = false;
            }

            // Only the switch to on is logged; switching off prints nothing.
            if (workingonhouse == true)
            {
                Debug.Log(workingonhouse);
            }

            // Pauses the frame for 50 ms after each toggle, before the purchase checks below run.
            Thread.Sleep(50);
        }

        // Tested after the toggle, so a purchase key held during the e press takes effect in the
        // same frame the mode turns on.
        if (workingonhouse == true)
        {

            if (Input.GetKey("r"))
            {
                if (money > 999)
                {
                    wastelevel++;
                    money -= 1000;

                    // Past the cap the level returns to 5 and the 1000 is given back, so money of
                    // 1200 at level 5 stays 1200.
                    if (wastelevel > 5)
                    {
                        wastelevel = 5;
                        money += 1000;
                    }

                    Debug.Log(wastelevel);
                    Debug.Log(money);
                    Thread.Sleep(50);
                }
            }

            if (Input.GetKey("t"))
            {
                if (money > 999)
                {
                    energylevel++;
                    money -= 1000;

                    if (energylevel > 5)
                    {
                        energylevel = 5;
                        money += 1000;
                    }

                    Debug.Log(energylevel);
                    Debug.Log(money);
                    Thread.Sleep(50);
                }
            }

            if (Input.GetKey("y"))
            {
                if (money > 999)
                {
                    foodlevel++;
                    money -= 1000;

                    if (foodlevel > 5)
                    {
                        foodlevel = 5;
                        money += 1000;
                    }

                    Debug.Log(foodlevel);
                    Debug.Log(money);
                    Thread.Sleep(50);
                }
            }
        }



    }
}
