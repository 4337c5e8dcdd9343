/*
 * Plays the click sound, then replaces the current dialog with the rate-game dialog.
 */
using UnityEngine;

public class ButtonRate : MonoBehaviour
{
    public void OnButtonClick()
    {
        Sound.instance.PlayButton(Sound.Button.Default);
        DialogController.instance.ShowDialog(DialogType.RateGame, DialogShow.REPLACE_CURRENT);
    }
}
