/*
 * xUnit tests that drive the game through Program.Play. The constructor reloads the scene before
 * each test, so only objects in Engine.kept carry over between tests.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        Engine.layout = Program.Scene;
        SceneManager.LoadScene("Game");
    }

    static GameObject Music() => Assert.Single(Engine.objects, o => o.GetComponent<BGMusic>() != null);

    [Fact]
    public void SteeringAndScrolling() => Assert.StartsWith("x -4.9 scroll 1.0 0.10 0.50 ", Program.Play("L"));

    [Fact]
    public void SpawningAndTheBorder()
    {
        for (int second = 0; second < 20; second++)
            Assert.InRange(int.Parse(Program.Play("L").Split(' ')[^1]), 1, 8);
    }

    [Fact]
    public void HitScoreRestartAndMusic()
    {
        var music = Music();
        Program.Play("L");
        // A quiz clone placed on the player overlaps the player's collider from the next frame.
        Object.Instantiate(Program.generator.quiz, Program.player.transform.position, default);
        for (int second = 0; second < 2; second++)
            Assert.Matches(" score 1 enemies \\d GAME OVER$", Program.Play("L"));
        Assert.Matches(" score 0 enemies \\d$", Program.Play("reset"));
        Assert.Same(music, Music());
    }
}
