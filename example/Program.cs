/*
 * Builds a scene from engine stub objects and drives it from the console. Each input line sets the
 * horizontal axis, runs 50 engine frames and prints one status line: positions, texture offsets,
 * score text, enemy count, and a GAME OVER suffix while the panel is active. Scene is also stored
 * as Engine.layout, so a scene reload recreates the same objects.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    public static GameObject player;
    public static EnemyGenerator generator;
    static GameObject camera, panel;
    static Text score;
    static Renderer background, ground;

    public static void Scene()
    {
        player = Add("Player", -4, new PlayerMovement { playerSpeed = 5 }, new Rigidbody2D(), Box(1));
        Add("border", -6, Box(100));
        // The three Enemy templates are built without Engine.Add, so they stay out of
        // Engine.objects: they get no frames, collide with nothing and are not counted as enemies.
        Add("", 6, generator = new() { minX = -3, maxX = 3, timeEnemy = 1, assignment = Enemy(), quiz = Enemy(), presentation = Enemy() });
        panel = new("", default) { activeSelf = false };
        camera = Add("", 0, new CameraMovement { cameraSpeed = 1 }, new GameOver { gameOverPanel = panel },
            new BackgroundLooping { backgroundSpeed = 0.1f, backgroundRenderer = background = new() },
            new GroundLooping { groundSpeed = 0.5f, groundRenderer = ground = new() }, new Score { scoreText = score = new() });
        Add("", 0, new BGMusic());
    }

    static GameObject Add(string tag, float y, params Component[] components) => Engine.Add(new(tag, new(0, y, 0), components));

    static Collider2D Box(float width) => new() { size = new(width, 1) };

    static GameObject Enemy() => new("Enemy", default, new Enemy(), Box(1), new Rigidbody2D { velocity = new(0, -3) });

    public static string Play(string line)
    {
        if (line == "reset")
            camera.GetComponent<GameOver>().Reset();
        Input.axes["Horizontal"] = line == "L" ? -1 : line == "R" ? 1 : 0;
        // At the stub's fixed 0.02 second step, 50 frames advance Time.time by one second.
        for (int frame = 0; frame < 50; frame++)
            Engine.Frame();
        return $"x {player.transform.position.x:F1} scroll {camera.transform.position.y:F1} {background.material.mainTextureOffset.y:F2}"
            + $" {ground.material.mainTextureOffset.x:F2} score {score.text} enemies {Engine.objects.Count(o => o.tag == "Enemy")}{(panel.activeSelf ? " GAME OVER" : "")}";
    }

    static void Main()
    {
        Engine.layout = Scene;
        Scene();
        for (string line; (line = Console.ReadLine()) != null;)
            Console.WriteLine(Play(line));
    }
}
