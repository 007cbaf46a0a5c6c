using UnityEngine;

public partial class EnemyMovement : MonoBehaviour
{
    public Transform target;
    public float smoothTime = 10;
    Vector3 smoothVelocity = Vector3.zero;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(target);
        // SmoothDamp needs smoothVelocity kept between frames; smoothTime is roughly seconds to
        // arrive.
        transform.position = Vector3.SmoothDamp(transform.position, target.position, ref smoothVelocity, smoothTime);
    }
}
