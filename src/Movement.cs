/*
 * Each frame steps the rigidbody along the Horizontal and Vertical input axes, rotated into the
 * object's facing.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    public float speed = 8f;
    Rigidbody rb;
    Transform plr;
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        plr = GetComponent<Transform>();
    }
    void Update()
    {
        // Full input at speed 8 moves 8 units per second regardless of frame rate.
        float moveX = Input.GetAxis("Horizontal") * speed * Time.deltaTime;
        float moveZ = Input.GetAxis("Vertical") * speed * Time.deltaTime;
        Vector3 movement = plr.rotation * new Vector3(moveX, 0f, moveZ);

        rb.MovePosition(plr.position + movement);
    }
}
