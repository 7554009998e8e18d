// Stands in for Unity's scene manager, which is not rebuilt.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static System.Action[] scenes;

    /// <summary>
    /// Loads at once; Unity waits a frame.
    /// </summary>
    public static void LoadScene(int index) => scenes[index]();
}
