using UnityEngine;


public class Arial_fly : MonoBehaviour
{
    public Rigidbody2D Plane;

	public float speed;

    public float turnspd;


    // Update is called once per frame
    void Update()
    {
        // This is a screen-space offset, so the plane is compared with the pointer in pixels.
        Vector3 mouseDir = Input.mousePosition - Camera.main.WorldToScreenPoint(transform.position);
        float angleDeg = Mathf.Atan2(mouseDir.y,mouseDir.x) * Mathf.Rad2Deg;

        // The target rotation points the plane's local right axis at the mouse.
        Quaternion rotation = Quaternion.AngleAxis(angleDeg, Vector3.forward).normalized;

        transform.rotation = Quaternion.RotateTowards(transform.rotation, rotation, turnspd * Time.deltaTime).normalized;

    }

    void FixedUpdate()
    {
        // The plane moves along its own right axis, so it always flies toward the facing set in
        // Update.
        transform.Translate(Vector3.right * speed * Time.deltaTime, Space.Self);
    }
}
