using UnityEngine;

public class CameraFollowLerp : MonoBehaviour
{
    public Transform Target;
    private Vector3 currentPosition;
    // Start is called before the first frame update
    void Start()
    {
        currentPosition = Target.position;

    }

    // Update is called once per frame
    void Update()
    {
        // Moves the camera by the target's displacement since the last frame, so the offset set in
        // the scene is kept.
        transform.position += Target.position - currentPosition;
        currentPosition = Target.position;
    }
}
