/*
 * Writes "Level - " plus the current level once, at Start.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LevelText : MonoBehaviour
{
    public Text levelText;

    void Start()
    {
        levelText.SetText("Level - " + LevelController.GetCurrentLevel());
    }
}
