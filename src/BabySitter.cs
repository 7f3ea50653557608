/*
 * Player-driven mover: Update samples the raw axes, FixedUpdate moves the body, and touching a
 * Child-tagged object calls Res on the assigned Child.
 */
using UnityEngine;

public class BabySitter : MonoBehaviour
{
    public float speed = 5f;
    public Rigidbody2D rb;
    public Vector2 mov;
    public Child c;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        mov.x = Input.GetAxisRaw("Horizontal");
        mov.y = Input.GetAxisRaw("Vertical");
    }
    
    void FixedUpdate()
    {
        // Raw axes are -1, 0 or 1, so diagonal input moves about 1.41 times faster.
        rb.MovePosition(rb.position + mov * speed * Time.fixedDeltaTime); 
    }

    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Child")
        {
            c.Res();
        }
    }
}
