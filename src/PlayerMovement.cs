/*
 * Moves this object from held keys each frame: W and S move it along its facing, A and D turn it.
 * Each step is scaled by Time.deltaTime, so speed per second does not depend on frame rate.
 */
using UnityEngine;

public partial class PlayerMovement : MonoBehaviour
{
    public float playerSpeed = 5;
    GameObject player;
    // Start is called before the first frame update
    void Start()
    {
        // player is this same object, so player.transform and transform refer to the same
        // transform.
        player = gameObject;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.W))
        {
            player.transform.position += player.transform.forward * playerSpeed * Time.deltaTime;
        }
        if (Input.GetKey(KeyCode.S))
        {
            player.transform.position -= player.transform.forward * playerSpeed * Time.deltaTime;
        }
        if (Input.GetKey(KeyCode.A))
        {
            // The turn rate is playerSpeed times 15 degrees per second, so the default 5 gives 75
            // degrees per second.
            transform.Rotate(Vector3.down * playerSpeed * Time.deltaTime * 15);
        }
        if (Input.GetKey(KeyCode.D))
        {
            transform.Rotate(Vector3.up * playerSpeed * Time.deltaTime * 15);
        }
    }
}
