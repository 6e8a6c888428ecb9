/*
 * Moves this object to newpos once its own energy counter, raised by t, reaches 5. It keeps its
 * own frame-counted money, and waste and food purchases on r and y spend from that same total.
 */
using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class energy5 : MonoBehaviour
{
    public int wastelevel = 1;
    /// <summary>
    /// The counter that t raises and the position check tests; from 1, four purchases costing 4000
    /// in total bring it to 5.
    /// </summary>
    public int EnergyLevelForUI = 1;
    public int foodlevel = 1;
    public int money;

    public Vector3 newpos;

    void Update()
    {
        // Money grows by one per frame, so those four purchases need at least 4000 frames of
        // saving.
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

                // At the cap the counter is put back to 5 and the 1000 refunded, so once reached
                // it can never leave 5.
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

        // Because the counter stays at 5 once reached, the object is put back at newpos in every
        // frame from then on.
        if (EnergyLevelForUI == 5)
        {
            transform.position = newpos;
        }

    }

}
