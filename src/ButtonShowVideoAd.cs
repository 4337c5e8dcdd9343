/*
 * Asks the ad controller singleton to show a rewarded video on click.
 */
using UnityEngine;

public class ButtonShowVideoAd : MonoBehaviour
{
    public void OnButtonClick()
    {
        UnityAdController.GetInstance().RewardedVideo();
    }
}
