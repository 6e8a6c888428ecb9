/*
 * Moves this object to newpos once its own food counter, raised by y, equals 2. It keeps its own
 * frame-counted money, and waste and energy purchases on r and t spend from that same total.
 */
using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class food2 : MonoBehaviour
{
    public int wastelevel = 1;
    public int energylevel = 1;
    /// <summary>
    /// The counter that y raises and the position check tests; from 1, a single purchase of 1000
    /// brings it to 2.
    /// </summary>
    public int FoodLevelForUI = 1;
    public int money;

    public Vector3 newpos;

    void Update()
    {
        // Money grows by one per frame, so the first purchase is possible after 1000 frames.
        money++;

        if (Input.GetKey("r"))
        {
            if (money > 999)
            {
                wastelevel++;
                money -= 1000;

                if (wastelevel > 5)
                {
                    wastelevel = 5;
                    money += 1000;
                }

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

                Thread.Sleep(50);
            }
        }

        if (Input.GetKey("y"))
        {
            if (money > 999)
            {
                FoodLevelForUI++;
                money -= 1000;

                // Above 5 the counter returns to 5 and the 1000 is refunded, so a press at the cap
                // costs nothing.
                if (FoodLevelForUI > 5)
                {
                    FoodLevelForUI = 5;
                    money += 1000;
                }
                Thread.Sleep(50);
            }
        }

        // Checked in every frame, so the object is put at newpos while the counter is 2. Once the
        // counter reaches 3 the check fails, and the object stays wherever it was last put.
        if (FoodLevelForUI == 2)
        {
            transform.position = newpos;
        }

    }

}
