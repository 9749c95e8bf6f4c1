using UnityEngine;

public class BBeamFly : MonoBehaviour
{
    public Rigidbody2D rb;

    public float speed;
    public GameObject Plane;
    // Start is called before the first frame update
    void Start()
    {
        // The target keeps the beam's own z, so the aim is computed only from the x and y offset
        // to the plane.
        Vector3  targetPos = new Vector3(Plane.transform.position.x, Plane.transform.position.y, transform.position.z);

        transform.LookAt(targetPos);

    }

    // Update is called once per frame
    void Update()
    {
        rb.velocity = transform.forward * speed;
    }
}
