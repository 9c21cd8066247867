/*
 * Moves the object each frame from the Horizontal and Vertical axes, scaled by frame time and
 * speed, and flips its sprite toward the horizontal motion.
 */
using UnityEngine;

public class piochetourner : MonoBehaviour
{
    public float _speedX;
    private float _speedY;
   
    public SpriteRenderer skin;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        float deplacementX= Time.deltaTime * Input.GetAxis ("Horizontal") * _speedX;
        float deplacementY= Time.deltaTime * Input.GetAxis ("Vertical") * _speedY;
        transform.Translate(deplacementX,deplacementY,0);
        // No horizontal movement leaves flipX as it was.
        if(deplacementX<0)
        {
            skin.flipX = true;
        }
        if(deplacementX>0)
        {
            skin.flipX = false;
        }
    }
}
