/*
 * Moves this object to newpos while its own waste level is exactly 3. Funds rise by one per frame,
 * and R, T and Y each spend 1000 on a level capped at 5, as in the other scripts. Energy and food
 * only keep the funds in step. After the waste level reaches 4, the object simply stays at newpos.
 */
using UnityEngine;

public class waste3 : MonoBehaviour
{
    public int WasteLevelForUI = 1;
    public int energylevel =1;
    public int foodlevel= 1;
    public int money;
    public Vector3 newpos;
    void Update()
    {
        money++;
        if (Input.GetKey("r") && money >999)
        {
            WasteLevelForUI++;
            money-=1000;
     if(WasteLevelForUI>5)
        { WasteLevelForUI=5; 
        money+=1000;}
 
        System.Threading.Thread.Sleep(50);
        
        }
        if (Input.GetKey("t") && money >999)
        {
            energylevel++;
      money-=1000;
        if(energylevel>5)
        { energylevel=5; 
        money+=1000;}
        System.Threading.Thread.Sleep(50);
        }
         if (Input.GetKey("y") && money >999)
        {
            foodlevel++;
       money-=1000;
            if(foodlevel>5)
        { foodlevel=5; 
        money+=1000;}
    System.Threading.Thread.Sleep(50);
        
        }

        if(WasteLevelForUI==3)
        {
            transform.position = newpos;
        }
    }
}
