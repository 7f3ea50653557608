using UnityEngine;
using Xunit;

public class GameTests
{
    // Spawns with time stopped, checks the Spawner, places the three at 0,0, mx,0 and kx,0, sets the lives, plays the line.
    static string Play(float mx, float kx, string line, float lives)
    {
        Game.Load();
        Time.timeScale = 0f;
        Engine.Frame();
        (Time.timeScale, Score.lives) = (1f, lives);
        var x = new[] { 0, mx, kx };
        for (int i = 0; i < 3; i++)
        {
            Assert.Contains(GameObject.scene[i + 1].transform.position, GameObject.scene[0].GetComponent<Spawner>().pos);
            GameObject.scene[i + 1].transform.position = new Vector2(x[i], 0);
        }
        return Game.Play(line);
    }

    // The kid stands on a respawn point: placed there or sent back.
    [Theory]
    [InlineData(8, -6, "1 0 2", "Player 0.10,0.00")]      // BabySitter
    [InlineData(8, -6, "1 0 100", "Player 8.00,0.00")]    // Boundaries
    [InlineData(8, 6, "0 0 1", "MM 7.95,0.00")]           // MM
    [InlineData(8, 0.5f, "0 0 1", "Score: 1  Lives: 4")]  // Child: caught
    [InlineData(8, 7.5f, "0 0 1", "Score: 0  Lives: 3")]  // Child: reached
    [InlineData(8, -6, "0 0 3", "MM 7.95,0.00", 0)]       // Score: no lives stop time
    public void Plays(float mx, float kx, string line, string shown, float lives = 4)
    {
        Assert.Contains(shown, Play(mx, kx, line, lives));
        Assert.Contains(GameObject.scene[3].transform.position, GameObject.scene[3].GetComponent<Child>().pos);
    }
}
