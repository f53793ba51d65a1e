using UnityEngine;

public class CameraMovement : MonoBehaviour
{
    public float cameraSpeed;

    // Update is called once per frame
    void Update()
    {
        // Moves upward by cameraSpeed units per second, independent of frame rate.
        transform.position = transform.position + new Vector3(0, cameraSpeed * Time.deltaTime, 0);
    }
}
