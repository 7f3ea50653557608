/*
 * Chaser that slides straight toward the first Child-tagged object found at Start, and calls Res
 * on its assigned Child on contact.
 */
using UnityEngine;

public class MM : MonoBehaviour
{
    public float speed = 2.5f;
    public Rigidbody2D rb;
    public Transform t;
    public Child c;
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        t = GameObject.FindGameObjectWithTag("Child").GetComponent<Transform>();
    }

    
    void Update()
    {
        // MoveTowards stops at the target instead of overshooting it.
        transform.position = Vector2.MoveTowards(transform.position, t.position, speed * Time.deltaTime);
    }
    
    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Child")
        {
            c.Res();
        }
    }
}
