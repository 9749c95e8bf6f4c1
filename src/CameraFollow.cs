using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public Transform target;

    // Update is called once per frame
    private void LateUpdate()
    {
        transform.position = target.position;
        // The camera sits 10 units back from the target so the plane stays in view.
        transform.Translate(Vector3.back * 10);
    }
}
