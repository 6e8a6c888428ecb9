/*
 * Keeps a sustainability score and shows it on a UI text. It repeats the other scripts' purchase
 * rules so that its own funds and levels track theirs. Level purchases add points, and a recurring
 * penalty takes 20 points about every 5000 frames, with the score clamped at zero. After the
 * community purchase the text shows a fixed "1000" instead of the score.
 */
using UnityEngine;
using UnityEngine.UI;

public class SustainabilityLevel : MonoBehaviour
{
    public Text SustainabilityLevelTxt;
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int problemLevel = 1;
    public int SustainabilityLevel1;
    public int money;
    public int Community;
    public int count;
    public string ProblemStorage;
    public int foodlevelcap;
    public int wastelevelcap;
    public int energylevelcap;
    // Update is called once per frame
    void Update()
    {
        money++;
        count++;
        if (Input.GetKey("r")&& money >999)
        {
            wastelevel++;
            money-=1000;
     if(wastelevel>5)
        { wastelevel=5; 
        money+=1000;}
            
        // Levels 2, 3 and 4 add 5, 10 and 15 points, and level 5 adds 20 just once. The cap flag
        // guards that bonus, because a press at level 5 bumps the level to 6, clamps it back to 5,
        // and would otherwise pass this check again.
        if( wastelevel==2)
        {SustainabilityLevel1+=5;}
        if( wastelevel==3)
        {SustainabilityLevel1+=10;}
        if( wastelevel==4)
        {SustainabilityLevel1+=15;}
        if( wastelevel==5 && wastelevelcap==0)
        {SustainabilityLevel1+=20; wastelevelcap=1;}
        
     
        System.Threading.Thread.Sleep(50);
        }
         if (Input.GetKey("t")&& money >999)
        {
            energylevel++;
      money-=1000;
        if(energylevel>5)
        { energylevel=5; 
        money+=1000;}
        if( energylevel==2)
        {SustainabilityLevel1+=5;}
        if( energylevel==3)
        {SustainabilityLevel1+=10;}
        if( energylevel==4)
        {SustainabilityLevel1+=15;}
        if( energylevel==5 && energylevelcap==0)
        {SustainabilityLevel1+=20; energylevelcap=1;}
        System.Threading.Thread.Sleep(50);
        }
         if (Input.GetKey("y")&& money >999)
        {
            foodlevel++;
       money-=1000;
            if(foodlevel>5)
        { foodlevel=5; 
        money+=1000;}
        if( foodlevel==2)
        {SustainabilityLevel1+=5;}
        if( foodlevel==3)
        {SustainabilityLevel1+=10;}
        if( foodlevel==4)
        {SustainabilityLevel1+=15;}
        if( foodlevel==5 && foodlevelcap==0)
        {SustainabilityLevel1+=20; foodlevelcap=1;}
    System.Threading.Thread.Sleep(50);

        }
        if (Input.GetKey("c") && wastelevel== 5 && energylevel== 5 && foodlevel==5 && money>9999)
        {
            money-=10000;
            // Only the first community purchase costs funds; once Community is set, later presses
            // refund the 10000 at once.
            if(Community>0){
                money+=10000;
            }
            Community=1;
            System.Threading.Thread.Sleep(50);
        }
        // The text is written before this frame's penalty and clamp, so a deduction shows one
        // frame later. The shown value is not negative, because the previous frame ended clamped
        // and purchases only add points.
        if(Community>0)
        {
         SustainabilityLevelTxt.text="1000";}
         else
         {SustainabilityLevelTxt.text=SustainabilityLevel1.ToString();}
         // count rises by one per frame and is reset here, so the penalty fires every 5001 frames,
         // and its real interval depends on frame rate. Every problemLevel branch takes the same
         // 20 points and only advances the stage from 1 through 8 and back to 1.
         if (count>5000)
        {
            if (problemLevel==1)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=2;
            }
            else if (problemLevel==2)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=3;
            }
            else if (problemLevel==3)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=4;
            }
            else if (problemLevel ==4)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=5;
            }
            else if (problemLevel==5)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=6;
            }
            else if (problemLevel==6)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=7;
            }
            else if (problemLevel==7)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=8;
            }
            else if (problemLevel==8)
            {
                SustainabilityLevel1-=20;
                count=0;
                problemLevel=1;
            }
         }
            // The clamp undoes the part of a penalty that goes below zero; for example, 15 points
            // minus 20 gives 0.
            if (SustainabilityLevel1 < 0)
            {
                SustainabilityLevel1=0;
            }
    }   
}
