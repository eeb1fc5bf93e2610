/*
 * Zooms the main camera with the scroll wheel and pans this object's position while the middle
 * mouse button is held. Start must run first to set the camera and the depth used for both
 * cursor-to-world conversions.
 */
using UnityEngine;

public class Zoom_Cam : MonoBehaviour
{
    private float ScrollSpeed = 10.0f;
    private float dist;
    private Vector3 MouseStart, derp;

    private Camera Zoom;

    // Start is called before the first frame update
    void Start()
    {
        dist = transform.position.z;
        Zoom = Camera.main;
    }

    // Update is called once per frame
    void Update()
    {
        if (Zoom.orthographic)
        {
            Zoom.orthographicSize -= Input.GetAxis("Mouse ScrollWheel") * ScrollSpeed;
        }
        else
        {
            Zoom.fieldOfView -= Input.GetAxis("Mouse ScrollWheel") * ScrollSpeed;
        }

        if (Input.GetMouseButtonDown(2))
        {
            MouseStart = new Vector3(Input.mousePosition.x, Input.mousePosition.y, dist);
            MouseStart = Camera.main.ScreenToWorldPoint(MouseStart);
            MouseStart.z = transform.position.z;
        }
        else if (Input.GetMouseButton(2))
        {
            Vector3 mouseNow = new Vector3(Input.mousePosition.x, Input.mousePosition.y, dist);
            mouseNow = Camera.main.ScreenToWorldPoint(mouseNow);
            mouseNow.z = transform.position.z;

            // Moves the transform opposite to the cursor's world offset from where the button was
            // pressed, so a cursor move of +1 unit in x shifts the transform by -1 in x.
            transform.position = transform.position - (mouseNow - MouseStart);
        }




    }
}
