/*
 * Respawns at a random preset point when touched; MM-tagged hits cost a life, Player-tagged hits
 * add a point.
 */
using UnityEngine;

public class Child : MonoBehaviour
{
    public Vector3[] pos;
    void Start()
    {
        
    }

    
    void Update()
    {
        
    }

    public void Res()
    {
        gameObject.SetActive(false);
        // The integer max is exclusive, so i runs 0 to 8 and pos needs nine entries.
        int i = Random.Range(0, 9);
        transform.position = pos[i];
        gameObject.SetActive(true);
    }
    
    void OnCollisionEnter2D(Collision2D other)
    {
        if(other.gameObject.tag == "MM")
        {
            Res();
            Score.lives--;
        }
        if(other.gameObject.tag == "Player")
        {
            Res();
            Score.score++;
        }
    }
}
