using UnityEngine;

/// <summary>
/// Drives the scene light from a private copy of the upgrade state. It stays in step with the other
/// scripts only because each one counts money per frame and reacts to the same keys.
/// </summary>
public class Lightlevel : MonoBehaviour
{
   public Light lt;
    public int wastelevel = 1;
    public int energylevel = 1;
    public int foodlevel = 1;
    public int problemLevel = 1;

    /// <summary>
    /// The light only reads this sustainability score. Each category gives at most 5+10+15+20 = 50,
    /// so the total tops out at 150.
    /// </summary>
    public double comlightstore = 3;
    public double SustainabilityLevel1;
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
        // Money goes up by one per frame, so 1000 funds take 1000 frames to build up.
        money++;
        count++;
        if (Input.GetKey("r")&& money >999)
        {
            wastelevel++;
            money-=1000;
     // An upgrade bought at the cap is undone: the level stays 5 and the 1000 is refunded.
     if(wastelevel>5)
        { wastelevel=5; 
        money+=1000;}
            
        if( wastelevel==2)
        {SustainabilityLevel1+=5;}
        if( wastelevel==3)
        {SustainabilityLevel1+=10;}
        if( wastelevel==4)
        {SustainabilityLevel1+=15;}
        // The cap flag makes sure the level-5 bonus of 20 is added only once.
        if( wastelevel==5 && wastelevelcap==0)
        {SustainabilityLevel1+=20; wastelevelcap=1;}
        
     
        // Blocks the main thread for 50 ms, so a held key buys at most about 20 upgrades a second.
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
        // The community needs every category at 5 and more than 9999 funds. If it already exists,
        // the 10000 is handed back.
        if (Input.GetKey("c") && wastelevel== 5 && energylevel== 5 && foodlevel==5 && money>9999)
        {
            money-=10000;
            if(Community>0){
                money+=10000;
            }
            Community=1;
            System.Threading.Thread.Sleep(50);
        }
        // Once the community exists, the light stays at 2 and the score thresholds below are
        // skipped.
        if(Community>0){
            lt.intensity = 2;
            return;
        }
        if (SustainabilityLevel1>20)
        {
            lt.intensity=1;
        }
        // Checked after the >20 case so that scores above 70 end at 1.5.
        if(SustainabilityLevel1>70)
        {
            lt.intensity=1.5f;
        }
    }
}
