/*
 * Moves this object to newpos once its own energy counter, raised by t, equals 2. It keeps its own
 * frame-counted money, and waste and food purchases on r and y spend from that same total.
 */
using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class energy2 : MonoBehaviour
{
    public int wastelevel = 1;
    public int energylevel = 1;
    /// <summary>
    /// The counter that t raises and the position check tests; from 1, a single purchase of 1000
    /// brings it to 2.
    /// </summary>
    public int EnergyLevelForUI = 1;
    public int foodlevel = 1;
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
                EnergyLevelForUI++;
                money -= 1000;

                // Above 5 the counter returns to 5 and the 1000 is refunded, so a press at the cap
                // costs nothing.
                if (EnergyLevelForUI > 5)
                {
                    EnergyLevelForUI = 5;
                    money += 1000;
                }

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
                Thread.Sleep(50);
            }
        }

        // Checked in every frame, so the object is put at newpos while the counter is 2. Once the
        // counter reaches 3 the check fails, and the object stays wherever it was last put.
        if (EnergyLevelForUI == 2)
        {
            transform.position = newpos;
        }
    }
}
