/*
 * At start, places one copy of each of three prefabs at positions picked independently from pos.
 */
using UnityEngine;

public class Spawner : MonoBehaviour
{
    public GameObject bs;
    public GameObject mm;
    public GameObject k;
    public Vector3[] pos;
    void Start()
    {
        // Each index is 0 to 2 and drawn separately, so two or all three prefabs may share a spot.
        int i1 = Random.Range(0, 3);
        int i2 = Random.Range(0, 3);
        int i3 = Random.Range(0, 3);

        Vector2 bs_pos = pos[i1];
        Vector2 mm_pos = pos[i2];
        Vector2 k_pos = pos[i3];

        Instantiate(bs, bs_pos, Quaternion.identity);
        Instantiate(mm, mm_pos, Quaternion.identity);
        Instantiate(k, k_pos, Quaternion.identity);
    }

    
    void Update()
    {
        
    }
}
