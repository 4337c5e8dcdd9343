/*
 * Saves the current level in PlayerPrefs under level, reading 1 when nothing is saved.
 */
using UnityEngine;

public class LevelController
{
    public static int GetCurrentLevel()
    {
        return PlayerPrefs.GetInt("level", 1);
    }

    public static void SetCurrentLevel(int level)
    {
        PlayerPrefs.SetInt("level", level);
    }
}
