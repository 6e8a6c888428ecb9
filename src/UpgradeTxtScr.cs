/*
 * Announces each upgrade on a UI text. Holding R, T or Y buys the next waste, energy or food level
 * under the shared funds rules, and each new level from 2 to 5 writes the name of the item it
 * adds. Buying the community writes "Added Community", which is then rewritten on every frame, and
 * holding F blanks the text.
 */
using UnityEngine;
using UnityEngine.UI;
public class UpgradeTxtScr : MonoBehaviour
{
    public Text UpgradeTxt;
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int money;
    public int Community;
    void Update()
    {
        money++;
        
        if (Input.GetKey("r")&& money >999)
        {
            wastelevel++;
            money-=1000;
     // A press at level 5 goes to 6 and takes this branch with the 1000 refunded. The else-if
     // chain is then skipped, so the last item's message stays.
     if(wastelevel>5)
        { wastelevel=5; 
        money+=1000;}
            else if( wastelevel==2)
            {
        UpgradeTxt.text="Added Recycling Bin";
        }
        else if( wastelevel==3)
        {
        UpgradeTxt.text="Added Compost Bin";
        }
        else if( wastelevel==4)
        {
        UpgradeTxt.text="Added Water Capture System";
        }
        else if( wastelevel==5)
        {
        UpgradeTxt.text="Added Composter For Plants";
        }
        System.Threading.Thread.Sleep(50);
        }
         if (Input.GetKey("t")&& money >999)
        {
            energylevel++;
      money-=1000;
        if(energylevel>5)
        { energylevel=5; 
        money+=1000;}
            else if( energylevel==2)
            {
        UpgradeTxt.text="Added Solar Pannel";
        }
        else if( energylevel==3)
        {
        UpgradeTxt.text="Added Solar Thermal";
        }
        else if( energylevel==4)
        {
        UpgradeTxt.text="Added Geothermal Energy";
        }
        else if( energylevel==5)
        {
        UpgradeTxt.text="Added Energy Capture Storage";
        }
        System.Threading.Thread.Sleep(50);
        }
         if (Input.GetKey("y")&& money >999)
        {
            foodlevel++;
       money-=1000;
            if(foodlevel>5)
        { foodlevel=5; 
        money+=1000;}
            else if( foodlevel==2)
            {
        UpgradeTxt.text="Added Growing Pots";
        }
        else if( foodlevel==3)
        {
        UpgradeTxt.text="Added Garden";
        }
        else if( foodlevel==4)
        {
        UpgradeTxt.text="Added Green Growing Wall";
        }
        else if( foodlevel==5)
        {
        UpgradeTxt.text="Added Greenhouse";
        }
    System.Threading.Thread.Sleep(50);
        
        }
        if (Input.GetKey("c") && wastelevel== 5 && energylevel== 5 && foodlevel==5 && money>9999)
        {
            money-=10000;
            // Only the first community purchase costs funds; later presses refund the 10000.
            if(Community>0){
                money+=10000;
            }
            Community=1;
            UpgradeTxt.text="Added Community";
            System.Threading.Thread.Sleep(50);
        }
            // The text is rewritten on every frame after the purchase, so F below only blanks it
            // while the key is held.
            if(Community==1){
            UpgradeTxt.text="Added Community";}

            if (Input.GetKey("f"))
            {
             UpgradeTxt.text="";
            }
        }
}
