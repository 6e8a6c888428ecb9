/*
 * Pushes a Rigidbody along world Z with w and s and along world X with a and d on each physics
 * step, and brakes it with heavy drag while z is held.
 */
using UnityEngine;

public class CameraBlockMovement : MonoBehaviour
{
    public Rigidbody rb;
    public Transform tf;

    public float forwardsForce = 250f;
    public float backwardsforce = 250f;
    public float leftforce = 250f;
    public float rightforce = 250f;

    // We are using fixedupdate instead of update because we're using physics
    void FixedUpdate()
    {
        // Drag is set back to zero at the start of each step, so the braking lasts only while z is
        // down.
        rb.drag = 0f;
        if (Input.GetKey("w"))
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed step, so with 250 and a 0.02 s
            // step each push adds 5 units of force.
            rb.AddForce(0, 0, forwardsForce * Time.deltaTime);
        }

        if (Input.GetKey("s"))
        {
            rb.AddForce(0, 0, -backwardsforce * Time.deltaTime);
        }

        if (Input.GetKey("a"))
        {
            rb.AddForce(-leftforce * Time.deltaTime, 0, 0);
        }

        if (Input.GetKey("d"))
        {
            rb.AddForce(rightforce * Time.deltaTime, 0, 0);
        }
        
        if (Input.GetKey("z"))
        {
            // Set after the forces, so the braking drag applies in this same step while any held
            // movement keys keep pushing.
            rb.drag = 1000f;
        }
    
    }
}
