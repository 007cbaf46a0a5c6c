using UnityEngine;

/// <summary>
/// Has no behaviour of its own; Enemy does not check for this component.
/// </summary>
public class Goal : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
