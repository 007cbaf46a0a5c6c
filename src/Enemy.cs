using UnityEngine;

public class Enemy : MonoBehaviour
{
    /// <summary>
    /// Fires on entry into any trigger, not only the goal.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        Destroy(gameObject);
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
