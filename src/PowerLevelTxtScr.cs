using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the energy level and tracks its own funds.
/// </summary>
public class PowerLevelTxtScr : MonoBehaviour
{
    public Text PowerLevelTxt;
    public int PowerLevelForUI = 1;

    public int wastelevel = 1;
    public int foodlevel = 1;

    public int moneyforUI;
    // Update is called once per frame
    void Update()
    {
            moneyforUI++;
        // Waste and food purchases only spend funds here, with the same refund at the cap of 5,
        // which keeps this counter equal to the other scripts.
        if (Input.GetKey("r") && moneyforUI>999)
        {
            wastelevel++;
           moneyforUI-=1000;
            if (wastelevel>5)
            {
                wastelevel=5;
                moneyforUI += 1000;
            }
            System.Threading.Thread.Sleep(50);

        }
        // The text changes only on a purchase, so the field keeps its scene value until the first
        // upgrade.
        if (Input.GetKey("t") && moneyforUI>999)
        {
            PowerLevelForUI++;
              moneyforUI-=1000;
              if (PowerLevelForUI>5)
            {
                PowerLevelForUI=5;
                moneyforUI += 1000;
            }
            
             PowerLevelTxt.text=PowerLevelForUI.ToString();
      System.Threading.Thread.Sleep(50);
        }
             if (Input.GetKey("y")&& moneyforUI >999)
        {
            foodlevel++;
          moneyforUI -=1000;
            if (foodlevel>5)
            {
                foodlevel=5;
                moneyforUI += 1000;
            }
      System.Threading.Thread.Sleep(50);
        
        }
    }
}
