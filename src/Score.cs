/*
 * Shows the static score and lives, which other scripts change, in two labels each frame, and
 * freezes time when lives reach zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public static float score;
    public Text s;
    public static float lives;
    public Text l;

    void Start()
    {
        score = 0f;
        lives = 4f;
    }

    
    void Update()
    {
        s.text = "Score: " + score.ToString();
        l.text = lives.ToString();
        if(lives<=0f)
        {
            Time.timeScale = 0f;
        }
    }
}
