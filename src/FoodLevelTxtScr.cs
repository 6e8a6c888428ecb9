using System.Threading;
using UnityEngine.UI;
using UnityEngine;

public class FoodLevelTxtScr : MonoBehaviour
{
    public int FoodLevelForUI = 1;
    public Text FoodLevelTxt;

    public int moneyforUI;


    void Update()
    {

        // A separate counter; nothing here reads money from other components.
        moneyforUI++;

        if (Input.GetKey("y"))
        {
            if (moneyforUI > 999)
            {
                FoodLevelForUI++;
                moneyforUI -= 1000;

                if (FoodLevelForUI > 5)
                {
                    FoodLevelForUI = 5;
                    moneyforUI += 1000;
                }
                // The label changes only on a food purchase; until then it keeps its scene text.
                FoodLevelTxt.text = FoodLevelForUI.ToString();

                Thread.Sleep(50);
            }
        }

        // t and r spend 1000 here too without changing the food level.
        if (Input.GetKey("t"))
        {
            if (moneyforUI > 999)
            {
                moneyforUI -= 1000;

                Thread.Sleep(50);
            }
        }

        if (Input.GetKey("r"))
        {
            if (moneyforUI > 999)
            {
                moneyforUI -= 1000;

                Thread.Sleep(50);
            }
        }

    }



}
