using UnityEngine;

public class CameraController : MonoBehaviour
{

    public GameObject player;
    private Vector3 offset;

    // Start is called before the first frame update
    void Start()
    {
        // The offset is captured once here, so the camera keeps whatever distance from the player
        // it had in the scene at start.
        offset = transform.position - player.transform.position;
    }

    // Update is called once per frame
    void LateUpdate()
    {
        // Running in LateUpdate follows the player after its movement for this frame has been
        // applied.
        transform.position = player.transform.position + offset;
    }
}
