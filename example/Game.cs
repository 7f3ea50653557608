// Unity's scene and player: the scene, the arrow keys and the screen.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
    static Score score;

    static T Prefab<T>(string tag) where T : MonoBehaviour, new()
    {
        var g = new GameObject { tag = tag };
        g.AddComponent<Rigidbody2D>();
        return g.AddComponent<T>();
    }

    public static void Load()
    {
        // Emptied first so that calling Load again starts from a scene without objects left from
        // an earlier load.
        GameObject.scene.Clear();
        // Prefab does not put its object into GameObject.scene, so kid, player and MM act as
        // templates handed to the Spawner rather than as live objects.
        var kid = Prefab<Child>("Child");
        // x is the outer loop, so index 4 is (0,0) and indices 0 and 8 are (-6,-3) and (6,3), the
        // diagonal given to the Spawner below.
        kid.pos = (from x in new[] { -6, 0, 6 } from y in new[] { -3, 0, 3 } select new Vector3(x, y, 0)).ToArray();
        var (bs, mm, level) = (Prefab<BabySitter>("Player"), Prefab<MM>("MM"), new GameObject());
        bs.gameObject.AddComponent<Boundaries>();
        bs.c = mm.c = kid;
        GameObject.scene.Add(level);
        var spawner = level.AddComponent<Spawner>();
        (spawner.bs, spawner.mm, spawner.k, spawner.pos) = (bs.gameObject, mm.gameObject, kid.gameObject, new[] { kid.pos[0], kid.pos[4], kid.pos[8] });
        score = level.AddComponent<Score>();
        (score.s, score.l) = (level.AddComponent<Text>(), level.AddComponent<Text>());
    }

    public static string Play(string line)
    {
        // A line holds horizontal axis, vertical axis and frame count, so "1 0 2" sets Horizontal
        // 1 and Vertical 0, then runs two frames; a count of 2.5 would run three.
        var a = line.Split(' ').Select(float.Parse).ToArray();
        (Input.axes["Horizontal"], Input.axes["Vertical"]) = (a[0], a[1]);
        for (int i = 0; i < a[2]; i++)
            Engine.Frame();
        // The level object has no tag, so it is left out of this list.
        return string.Concat(GameObject.scene.Where(g => g.activeSelf && g.tag != null).Select(g => $"{g.tag} {g.transform.position.x:0.00},{g.transform.position.y:0.00}  ")) + score.s.text + "  Lives: " + score.l.text;
    }

    static void Main()
    {
        Load();
        for (string line; (line = Console.ReadLine()) != null;)
            Console.WriteLine(Play(line));
    }
}
