// Plain stand-in for the engine's scene loading: keeps the index of the scene last loaded.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static int loadedScene = -1;
    public static void LoadScene(int sceneBuildIndex) => loadedScene = sceneBuildIndex;
}
