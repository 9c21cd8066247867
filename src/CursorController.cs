using UnityEngine;

public class CursorController : MonoBehaviour
{
   



    // Update is called once per frame
    void Update()
    {
        // The mouse screen position is converted to world space each frame, so the object tracks
        // the pointer.
        Vector2 position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        transform.position = position;
    }
}
