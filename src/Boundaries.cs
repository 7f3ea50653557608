/*
 * Clamps its object's position every frame to x -8..8 and y -4.7..4.7, leaving z unchanged.
 */
using UnityEngine;

public class Boundaries : MonoBehaviour
{
    void Start()
    {
        
    }

    
    void Update()
    {
        transform.position = new Vector3(
            Mathf.Clamp(transform.position.x, -8f, 8f),
            Mathf.Clamp(transform.position.y, -4.7f, 4.7f),
            transform.position.z
        );     
    }
}
