/*
 * Offers a level skip for a rewarded Unity ad. Yes shows the video when one is ready, a finished
 * video skips the level through the static OnRewVideoFinished event, and No or Escape closes the
 * dialog and replays.
 */
using UnityEngine;

public class SkipLevelDialog : Dialog
{
    protected override void Start()
    {
        base.Start();

        // The event is static, so OnDestroy must remove this handler or later finished videos
        // would still call into this dialog.
        UnityAdController.OnRewVideoFinished += RewVideoFinished;
    }

    public void OnButtonYesClick()
    {
        // With no ad ready the click does nothing and the dialog stays open.
        if (UnityAdController.GetInstance().IsUnityAdsReady())
        {
            UnityAdController.GetInstance().RewardedVideo();
        }
    }

    public void RewardSkip()
    {
        MainController.instance.SkipLevel();
    }

    public void OnButtonNoClick()
    {
        Close();
        MainController.instance.ReplayGame();
    }

    public void RewVideoFinished()
    {
        MainController.instance.SkipLevel();
    }

    private void Update()
    {
        if (enableEscape && Input.GetKeyDown(KeyCode.Escape))
        {
            OnButtonNoClick();
        }
    }

    private void OnDestroy()
    {
        UnityAdController.OnRewVideoFinished -= RewVideoFinished;

        if (AdmobController.instance.rewardBasedVideo != null)
            AdmobController.instance.rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;

    }

    private void HandleRewardBasedVideoRewarded(object sender, GoogleMobileAds.Api.Reward e)
    {
    }


}
