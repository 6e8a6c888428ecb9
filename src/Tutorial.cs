/*
 * Steps a UI text through tutorial messages based on its own copy of funds and the three levels,
 * which it updates with the same key rules as the other scripts. Each message has its own flag and
 * is written at most once. The checks run in stage order, so if several fire in one frame the
 * later stage's message wins. After the community is bought, the text is blanked on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour
{
public Text TutorialTxt;
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int problemLevel = 1;

    public int SustainabilityLevel1;
    public int money;
    public int Community;
    public int count;
    public int foodlevelcap;
    public int wastelevelcap;
    public int energylevelcap;
    /// <summary>
    /// Each flag is 0 until its message has been written and 1 afterwards.
    /// </summary>
    public int Tutorialcap0;
    public int Tutorialcap1;
    public int Tutorialcap2;
    public int Tutorialcap3;
  void Update()
    {
        money++;
        
        if (Input.GetKey("r") && money >999)
        {
            wastelevel++;
            money-=1000;
     if(wastelevel>5)
        { wastelevel=5; 
        money+=1000;}
            
        // Points follow the shared scheme: 5, 10 and 15 for levels 2 to 4, and 20 once at level 5
        // behind the cap flag.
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
            // Only the first community purchase costs funds; later presses refund the 10000.
            if(Community>0){
                money+=10000;
            }
            Community=1;
            System.Threading.Thread.Sleep(50);
        }
            // Funds start at 0 and rise by one per frame, so this welcome is written on the first
            // frame, when funds are 1.
            if(money<10 && Tutorialcap0 ==0)
            {
                TutorialTxt.text="Welcome to Eco Skylines! You are a city planner and must make your community more sustainable! To begin use the keys W, A, S, and D to move and Z to stop, go over to your community on the left. Once you are at your community, press R, T, or Y to upgrade your first house (Requires 1000 funds).";
                Tutorialcap0=1;
            }
            // Any one category reaching level 2 counts as the first upgrade.
            if((foodlevel==2 || energylevel==2 || wastelevel==2) && Tutorialcap1==0)
            {
                TutorialTxt.text="Nice job, You just added your first innovation! you can now continue adding innovations for the three catagories by pressing R, T, and Y to get them all to level 5. You can also press Q to get facts on climate change. (Press WASD to move and Z to stop)";
                Tutorialcap1=1;
            }
            // All three levels must be at least 4 for this message.
            if(foodlevel>3 &&energylevel>3 && wastelevel >3 && Tutorialcap2==0)
            {
                TutorialTxt.text="Great job! Your house is almost fully upgraded. Once you get all catagories to level five and you have 10000 funds you can create the rest of your community. (Press WASD to move and Z to stop)";
                Tutorialcap2=1;
            }
            // These are the same conditions as the C purchase above, so this prompt appears
            // exactly when a community can be bought.
            if(foodlevel==5&&energylevel==5&&wastelevel==5 && money>9999 && Tutorialcap3==0)
            {
                TutorialTxt.text="Now you meet all criteria to create a community, press C when you are ready.";
                Tutorialcap3=1;
            }
            // This runs every frame, so once the community exists no tutorial message stays
            // visible.
            if(Community==1)
            {   TutorialTxt.text="";
            }
        }       
}
