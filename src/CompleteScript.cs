/*
 * Keeps its own frame-counted money and three upgrade levels, which r, t and y buy. When c is
 * pressed with every level at 5 and more than 9999 money, it writes a closing message to
 * CompleteText, and pressing h empties that text. The checks run in the order r, t, y, c, h in
 * each frame.
 */
using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class CompleteScript : MonoBehaviour
{
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int money;
    /// <summary>
    /// Set to 1 by the first completed c purchase, and from then on later c purchases are refunded.
    /// </summary>
    public int Community;
    public Text CompleteText;




    void Update()
    {
        // Money grows by one per frame, so the 10000 needed for c takes 10000 frames of saving
        // beyond whatever the upgrades cost.
        money++;

        if (Input.GetKey("r"))
        {
            if (money > 999)
            {
                wastelevel++;
                money -= 1000;

                // Above 5 the level returns to 5 and the cost is refunded, so a press at the cap
                // leaves money unchanged.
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

        if (Input.GetKey("c"))
        {
            // All three levels must be exactly 5. Starting from 1, that takes four purchases of
            // each, 12000 spent in all before c.
            if (wastelevel == 5 && energylevel == 5 && foodlevel == 5)
            {
                if (money > 9999)
                {
                    money -= 10000;
                    // Once Community is set, each further c press spends and then refunds 10000,
                    // so money stays the same but the message is written again.
                    if (Community > 0)
                    {
                        money += 10000;
                    }

                    Community = 1;
                    CompleteText.text =
                        "Congrats! You have made a Eco-Friendly community, what are some of the things that you saw that you could add to your home in real life to make it more sustainable? Thanks for playing!";
                    Thread.Sleep(50);
                }
            }
        }

        if (Input.GetKey("h"))
        {
            // Checked after c, so if both keys are held in one frame the message is written and
            // then cleared before it is drawn.
            CompleteText.text = "";
        }


    }



}
