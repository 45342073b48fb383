/*
 * Reads the keyboard each frame and drives this object's Rigidbody2D. Up and Down arrows spin it
 * with opposite torque. Right or Left sets horizontal velocity from the Horizontal axis times a
 * run speed that grows while either key is held. Only the first held key in that order is handled
 * each frame.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    [SerializeField]
    float torqueAmount = 1f;
    [SerializeField]
    float runSpeed = 10f;
    /// <summary>
    /// Caps runSpeed growth, but the check runs before the add, so runSpeed can end slightly above
    /// 50; it is never reset.
    /// </summary>
    float maxSpeed = 50;
    Rigidbody2D rb;

    // Start is called before the first frame update
    void Start()
    {
        // Update uses rb, so it relies on Start having run first.
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        float RunMovement = Input.GetAxis("Horizontal");
        if (Input.GetKey(KeyCode.UpArrow))
        {
            rb.AddTorque(torqueAmount);
        }
        else if (Input.GetKey(KeyCode.DownArrow))
        {
            rb.AddTorque(-torqueAmount);
        }
        else if (Input.GetKey(KeyCode.RightArrow))
        {
            if (runSpeed < maxSpeed)
            {
                // Adds one unit per second held, so reaching 50 from 10 takes about 40 seconds.
                runSpeed = runSpeed + Time.deltaTime;
            }
            // Keeping the current vertical velocity leaves gravity and falls unaffected.
            rb.velocity = new Vector2(RunMovement * runSpeed, rb.velocity.y);
        }
        else if (Input.GetKey(KeyCode.LeftArrow))
        {
            if (runSpeed < maxSpeed)
            {
                runSpeed = runSpeed + Time.deltaTime;
            }
            rb.velocity = new Vector2(RunMovement * runSpeed, rb.velocity.y);
        }
    }
}
