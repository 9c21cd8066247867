using UnityEngine;

public class Health : MonoBehaviour
{

    public SpriteRenderer spriteRenderer;
    public Sprite newSprite;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// This swaps the renderer to newSprite; both fields must be assigned in the inspector.
    /// </summary>
    void ChangeSprite()
    {
        spriteRenderer.sprite = newSprite;
    }
}
