/*
 * Shows the achievements overlay when clicked. If the user isn't signed in, it starts a sign-in
 * and leaves a one-shot handler to open the overlay afterwards.
 */
using CloudOnce;
using UnityEngine;
using UnityEngine.Events;

public class ButtonAchievements : MonoBehaviour
{
    public void OnButtonClick()
    {
        Sound.instance.PlayButton(Sound.Button.Default);
        if (Cloud.IsSignedIn)
        {
            Cloud.Achievements.ShowOverlay();
        }
        else
        {
            Debug.Log("Can't show achievements overlay, user is not signed in!");
            SubscribeEvent();
            Cloud.SignIn(true, null);
        }
    }
    /// <summary>
    /// Unsubscribes itself on the first sign-in change, so each attempt opens the overlay at most
    /// once, and a failed sign-in shows nothing.
    /// </summary>
    private static void OnSignedInChanged(bool isSignedIn)
    {
        Cloud.OnSignedInChanged -= OnSignedInChanged;
        if (isSignedIn)
        {
            Cloud.Achievements.ShowOverlay();
        }
    }
    private static void SubscribeEvent()
    {
        Cloud.OnSignedInChanged -= OnSignedInChanged;
        Cloud.OnSignedInChanged += OnSignedInChanged;
    }
    private void OnDestroy()
    {
        Cloud.OnSignedInChanged -= OnSignedInChanged;
    }
}
