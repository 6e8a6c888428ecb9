/*
 * Shows a rotating series of sustainability problem messages on a UI text. It repeats the shared
 * purchase rules for its own funds, levels and score. About every 5000 frames it shows the next of
 * eight messages and takes 5 points from its score, clamped at zero. The stage is tracked in
 * problemLevel and cycles in a fixed order, and holding E blanks the text.
 */
using UnityEngine;
using UnityEngine.UI;

public class SustainabilityProblemsScript : MonoBehaviour
{
    public Text SustainabilityProblemsTxt;
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int problemLevel = 1;

    /// <summary>
    /// This copy of the score loses 5 per problem, while the script that displays the score takes
    /// 20. The two values therefore differ once a problem has fired, unless both are held at zero.
    /// </summary>
    public int SustainabilityLevel1;
    public int money;
    public int Community;
    public int count;
    public int foodlevelcap;
    public int wastelevelcap;
    public int energylevelcap;
    // Update is called once per frame
    void Update()
    {
        money++;
        count++;
        if (Input.GetKey("r") && money >999)
        {
            wastelevel++;
            money-=1000;
     if(wastelevel>5)
        { wastelevel=5; 
        money+=1000;}
            
        // Levels 2 to 4 add 5, 10 and 15 points, and level 5 adds 20 once. The cap flag stops a
        // repeat when a press at level 5 is clamped back to 5.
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
            // The first community purchase costs 10000, and later presses refund it straight away.
            if(Community>0){
                money+=10000;
            }
            Community=1;
            System.Threading.Thread.Sleep(50);
        }
         // count grows by one per frame and is zeroed here, giving one problem every 5001 frames.
         // The actual time varies with frame rate and with the 50 ms pauses on purchase frames.
         if (count>5000)
        {
            // Each branch writes its message, takes 5 points and moves problemLevel on, so the
            // eight messages repeat in order and stage 1 follows stage 8.
            if (problemLevel==1)
            {
                SustainabilityProblemsTxt.text="Oh no! You bought non-sustainable products and lost 5 sustainability points! Next time purchase eco-friendly, organic, and local products when shopping. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=2;
            }
            else if (problemLevel==2)
            {
                SustainabilityProblemsTxt.text="Oh no! You used a non-sustainable vehicle and lost 5 sustainability points! Next time use more eco-friendly and sustainable ways to travel. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=3;
            }
            else if (problemLevel==3)
            {
                SustainabilityProblemsTxt.text="Oh no! You used a non-sustainable roofing and exterior finishing on your house and lost 5 sustainability points! Next time use environmentally friendly roofing and exterior finishing. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=4;
            }
            else if (problemLevel ==4)
            {
                SustainabilityProblemsTxt.text="Oh no! You drove alone all week and lost 5 sustainability points! Next time try to use public transit or carpool when possible. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=5;
            }
            else if (problemLevel==5)
            {
                SustainabilityProblemsTxt.text="Oh no! You have been leaving your lights on day and night when no one is around all week and lost 5 sustainability points! Next time make sure to always turn off your lights or have them on a timer if you are not around. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=6;
            }
            else if (problemLevel==6)
            {
                SustainabilityProblemsTxt.text="Oh no! You have been buying non-reusable plastic water bottles all week and lost 5 sustainability points! Next time use a reusable water bottle. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=7;
            }   
            else if (problemLevel==7)
            {
                SustainabilityProblemsTxt.text="Oh no! You have been taking showers that are lasting way too long and lost 5 sustainability points! Next time conserve water and take shorter showers. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=8;
            }
            else if (problemLevel==8)
            {
                SustainabilityProblemsTxt.text="Oh no! You threw away way too much food this week and lost 5 sustainability points! Next time plan your meals ahead of time. (Press E to close)";
                SustainabilityLevel1-=5;
                count=0;
                problemLevel=1;
            }     
         
        }
              // After a penalty the score is clamped to zero; for example, 3 points minus 5
              // becomes 0.
              if (SustainabilityLevel1 < 0)
            {
                SustainabilityLevel1=0;
            }
            
        // This check runs last, so holding E in the frame a problem fires clears the new message
        // before it is ever drawn.
        if(Input.GetKey("e"))
        {
            SustainabilityProblemsTxt.text="";
        }
    }
}
