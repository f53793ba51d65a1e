// Stand-in for the Unity engine.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    public static Scene GetActiveScene() => new("Game");

    /// <summary>
    /// Ignores the name and rebuilds at once via Engine.layout, unlike Unity, which loads the named
    /// scene on the next frame.
    /// </summary>
    public static void LoadScene(string name)
    {
        Engine.objects.RemoveAll(o => !Engine.kept.Contains(o));
        Engine.layout();
    }
}
