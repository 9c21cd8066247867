using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerAnimate : MonoBehaviour
{
    private Animator anim;



    // Start is called before the first frame update
    void Start()
    {
        // The Animator parameter names used below must match the controller exactly, including
        // case and underscores.
        anim = GetComponent<Animator>();

        // The collider is added in code, so the prefab should not already carry one.
        gameObject.AddComponent<PolygonCollider2D>();


    }






    // Update is called once per frame
    void Update()
    {
        // Only the horizontal button drives the moving flag; vertical input does not.
        if (Input.GetButton("Horizontal"))
        {
            anim.SetBool("_isMoving", true);
        }
        else
        {
            anim.SetBool("_isMoving", false);
        }

        if (Input.GetKeyDown("space"))
        {
            anim.SetTrigger("_isJumping");
        }
       
        // Key names are fixed letters, so other keyboard layouts put them in different places.
        if (Input.GetKey("z"))
        {
            anim.SetBool("ladder", true);
        }
        else
        {
            anim.SetBool("ladder", false);
        }
        if (Input.GetKey("s"))
        {
            // Holding "s" removes the collider, so the sneaking player stops colliding.
            Destroy(GetComponent<PolygonCollider2D>());
            anim.SetBool("Sneak", true);
        }
        else
        {
            anim.SetBool("Sneak", false);
        }
        if (Input.GetKeyUp("s"))
        {
            // The coroutine starts on release and restores the collider after a wait.
            StartCoroutine(EsquiverSpell());
        }
        
   


    }
   IEnumerator EsquiverSpell()
    {
        anim.SetBool("Sneak", false);
        // The wait is 0.255 seconds of scaled time, during which the player has no collider;
        // a release during another wait adds no second collider.
        yield return new WaitForSeconds(0.255f);
        if (GetComponent<PolygonCollider2D>() == null)
        {
            gameObject.AddComponent<PolygonCollider2D>();
        }
    }
}
