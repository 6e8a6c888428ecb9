/*
 * Shows the funds counter on a UI text and repeats the shared purchase rules so that its own copy
 * of the funds moves with the other scripts. Funds rise by one per frame and drop by 1000 for each
 * R, T or Y level bought, with a refund when a level would pass 5. The first community purchase
 * costs 10000.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoneyTxt : MonoBehaviour
{
    public Text Money;
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int money;
    public int Community;
    // Update is called once per frame
    void Update()
    {
        money++;
        // The text is set before this frame's purchases, so a spend shows up one frame later.
        Money.text=money.ToString();

        if (Input.GetKey("r")&& money >999)
        {
            wastelevel++;
            money-=1000;
     if(wastelevel>5)
        { wastelevel=5; 
        money+=1000;}
            // Logs the new level and remaining funds after each waste purchase attempt.
            Debug.Log(wastelevel);
            Debug.Log(money);
     
        System.Threading.Thread.Sleep(50);
        }
         if (Input.GetKey("t")&& money >999)
        {
            energylevel++;
      money-=1000;
        if(energylevel>5)
        { energylevel=5; 
        money+=1000;}
        Debug.Log(energylevel);
        Debug.Log(money);
        System.Threading.Thread.Sleep(50);
        }
         if (Input.GetKey("y")&& money >999)
        {
            foodlevel++;
       money-=1000;
            if(foodlevel>5)
        { foodlevel=5; 
        money+=1000;}
        Debug.Log(foodlevel);
        Debug.Log(money);
    System.Threading.Thread.Sleep(50);
        
        }
        if (Input.GetKey("c") && wastelevel== 5 && energylevel== 5 && foodlevel==5 && money>9999)
        {
            money-=10000;
            // Once Community is set, this refund makes every later C press free.
            if(Community>0){
                money+=10000;
            }
            Community=1;
            System.Threading.Thread.Sleep(50);
        }
    }
}
