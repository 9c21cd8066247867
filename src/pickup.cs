using UnityEngine;

/// <summary>
/// Empty component that adds no behaviour when attached.
/// </summary>
public class pickup : MonoBehaviour
{
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
