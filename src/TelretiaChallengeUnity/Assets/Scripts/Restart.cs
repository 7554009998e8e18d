using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{
    /// <summary>
    /// Reloads build index 0, which resets all scene state.
    /// </summary>
    public void RestartScene()
    {
        // index of scene to restart
        SceneManager.LoadScene(0);
    }
}
