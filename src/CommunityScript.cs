/*
 * Spends a frame-counted money total on three upgrade levels with r, t and y. With c it moves this
 * object to newpos, but only once all three levels are at 5 and more than 9999 money is saved. The
 * checks run in the order r, t, y, c in every frame, so several held keys can each make a purchase
 * in the same frame.
 */
using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class CommunityScript : MonoBehaviour
{
    /// <summary>
    /// Each level starts at 1 and is kept between 1 and 5 by the purchase code below.
    /// </summary>
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int money;
    public int Community;
   


    public Vector3 newpos;

    void Update()
    {
        // Money goes up one unit per frame, so earning the 1000 for a level takes 1000 frames,
        // about 17 seconds at 60 frames per second.
        money++;

        if (Input.GetKey("r"))
        {
            if (money > 999)
            {
                wastelevel++;
                money -= 1000;

                // Past the cap the level goes back to 5 and the 1000 is refunded, so a press at
                // level 5 costs nothing: money of 1500 stays 1500.
                if (wastelevel > 5)
                {
                    wastelevel = 5;
                    money += 1000;
                }

                Debug.Log(wastelevel);
                Debug.Log(money);
                // Pauses the frame for 50 ms after a purchase, which slows how often a held key
                // can buy again.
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

        if (Input.GetKey("c"))
        {
            if (wastelevel == 5 && energylevel == 5 && foodlevel == 5)
            {
                if (money > 9999)
                {
                    // newpos is a world position stored on the component, so it can be set in the
                    // Inspector.
                    transform.position = newpos;
                    money -= 10000;
                    // Community is 1 after the first c purchase, so later purchases still move the
                    // object but get the 10000 back: money of 12000 stays 12000.
                    if (Community > 0)
                    {
                        money += 10000;
                    }

                    Community = 1;
                    Thread.Sleep(50);
                }
            }

        }
    }
}
