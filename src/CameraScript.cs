/*
 * Yaws the object from horizontal mouse input, moves it to a fixed position when a 0.4-unit sphere
 * at the CheckLayer object touches the TPLayer layer, and pushes it upward on Space only while
 * that sphere touches Ground.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour
{
    public float sensivity = 1000; 
    private Rigidbody rb;
    public Transform plr;
    public float jumppower = 500; 
    private GameObject CheckTouch;
    private LayerMask tplayer;
    private LayerMask ground;
    void Start()
    {
        rb = GetComponent<Rigidbody>();
        // Overwrites any Transform assigned in the Inspector with this object's own.
        plr = GetComponent<Transform>();
        CheckTouch = GameObject.Find("CheckLayer");
        tplayer = LayerMask.GetMask("TPLayer");
        ground = LayerMask.GetMask("Ground");
        Cursor.lockState = CursorLockMode.Locked;
    }
    void Update()
    {
        float rotx = Input.GetAxis("Mouse X") * sensivity * Time.deltaTime;
        rb.MoveRotation(plr.rotation * Quaternion.Euler(0, rotx, 0));
        if (Physics.CheckSphere(CheckTouch.transform.position, 0.4f, tplayer))
        {
            plr.position = new Vector3(-2.774954f, 14.89f, 3.856388f);
        }
        if (Input.GetKeyDown(KeyCode.Space) && Physics.CheckSphere(CheckTouch.transform.position, 0.4f, ground)) { rb.AddForce(Vector3.up * jumppower); }
    }
}
