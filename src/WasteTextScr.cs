using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the waste level and keeps its own funds counter in step with the other scripts.
/// </summary>
public class WasteTextScr : MonoBehaviour
{
    public Text WasteLevelTxt;
    public int WasteLevelForUI = 1;

    public int energylevel = 1;
    public int foodlevel = 1;

    public int moneyforUI;
    // Update is called once per frame
    void Update()
    {
            moneyforUI++;
        if (Input.GetKey("r") && moneyforUI>999)
        {
            WasteLevelForUI++;
              moneyforUI-=1000;
              if (WasteLevelForUI>5)
            {
                WasteLevelForUI=5;
                moneyforUI += 1000;
            }
            
             // Text is written only on a purchase, and shows the clamped level from 2 to 5.
             WasteLevelTxt.text=WasteLevelForUI.ToString();
      System.Threading.Thread.Sleep(50);
        }
        // Energy and food purchases spend funds here without changing the waste level, and are
        // refunded at their cap of 5 as in the other scripts.
        if (Input.GetKey("t") && moneyforUI>999)
        {
            energylevel++;
           moneyforUI-=1000;
            if (energylevel>5)
            {
                energylevel=5;
                moneyforUI += 1000;
            }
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
