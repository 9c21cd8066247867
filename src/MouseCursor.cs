using UnityEngine;
using UnityEngine.UI;

public class MouseCursor : MonoBehaviour
{




    // Update is called once per frame
    void Update()
    {
        Vector2 position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        transform.position = position;

    }

}
