using UnityEngine;
using UnityEngine.SceneManagement;

public class MainController : MonoBehaviour
{
    public static MainController instance;

    private void Awake()
    {
        instance = this;
    }

    public void SkipLevel()
    {
        LevelController.SetCurrentLevel(LevelController.GetCurrentLevel() + 1);
        ReplayGame();
    }

    public void ReplayGame()
    {
        // Loading the game's scene again plays the current level from its start.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
}
