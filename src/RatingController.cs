/*
 * Counts launches in PlayerPrefs: Awake reads and increments the count, then Start saves it and
 * shows the rate dialog once it reaches five while has_rated is still 0.
 */
using UnityEngine;

public class RatingController : MonoBehaviour
{
    private int timesPlayed;

    private void Awake()
    {
        timesPlayed = PlayerPrefs.GetInt("times_played", 0);
        timesPlayed++;

        Debug.Log("Times Played: " + timesPlayed);
    }

    private void Start()
    {
        PlayerPrefs.SetInt("times_played", timesPlayed);

        if (timesPlayed >= 5 && PlayerPrefs.GetInt("has_rated", 0) == 0)
        {
            DialogController.instance.ShowDialog(DialogType.RateGame, DialogShow.REPLACE_CURRENT);
            // The next launch reads 0 and counts 1, so the dialog returns after five more launches
            // unless has_rated changes.
            PlayerPrefs.SetInt("times_played", 0);

            Debug.Log("Loading RATEUS");
        }
    }
}
