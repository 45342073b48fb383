/*
 * Spins this object about one local axis every frame at speed degrees per second. Awake can pick
 * the X direction at random. Update then applies only the first set flag, in the order ForwardX,
 * ForwardY, ForwardZ, ReverseX, ReverseY, ReverseZ, so later flags do nothing when an earlier one
 * is set.
 */
using UnityEngine;

public class Rotation : MonoBehaviour
{
    public float speed;
    public bool randomX, ForwardX, ForwardY, ForwardZ, ReverseX, ReverseY, ReverseZ;

    void Awake()
    {
        if (randomX)
        {
            // Random.value lies between 0 and 1, so each X direction is chosen about half the
            // time; picking ReverseX still loses to a set ForwardY or ForwardZ.
            if (Random.value>0.5)
            {
                ForwardX = true;
                ReverseX = false;
            }
            else {
                ForwardX = false;
                ReverseX = true;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (ForwardX)
        {
            // Multiplying by deltaTime keeps the turn rate the same at any frame rate, e.g. speed
            // 90 gives a quarter turn per second.
            transform.Rotate(Time.deltaTime * speed, 0f, 0f, Space.Self);
        }
        else if (ForwardY)
        {
            transform.Rotate(0f, Time.deltaTime * speed, 0f, Space.Self);
        }
        else if (ForwardZ)
        {
            transform.Rotate(0f, 0f, Time.deltaTime * speed, Space.Self);
        }
        else if (ReverseX)
        {
            // The negated angle turns the other way at the same rate.
            transform.Rotate(-Time.deltaTime * speed, 0f, 0f, Space.Self);
        }
        else if (ReverseY)
        {
            transform.Rotate(0f, -Time.deltaTime * speed, 0f, Space.Self);
        }
        else if (ReverseZ)
        {
            transform.Rotate(0f, 0f, -Time.deltaTime * speed, Space.Self);
        }
    }
}
