using System.IO;
using Billing;
using CloudOnce;
using TapjoyUnity;
using TapjoyUnity.Internal;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ServiceTests : GameTest
{
    [Fact]
    public void YesSkipsTheLevelOnlyForAVideoWatchedToTheEnd()
    {
        // Only a Finished video should skip: the first yes reaches level 2, and the skipped and
        // failed ones leave it there.
        var launch = Start("yes");
        Assert.Contains("Unity Ads: rewardedVideo Finished\nScene loaded: Game", Output);
        Advertisement.result = ShowResult.Skipped;
        launch.Tap("yes");
        Advertisement.result = ShowResult.Failed;
        launch.Tap("yes");
        Assert.Equal(2, LevelController.GetCurrentLevel());
    }

    [Fact]
    public void YesFallsBackToTheZoneAndWithNothingReadyDoesNothing()
    {
        // With rewardedVideo not ready the zone placement should play; with neither ready, yes
        // shows no ad and the dialog stays open.
        Advertisement.notReady.Add("rewardedVideo");
        var launch = Start("yes");
        Assert.Contains("Unity Ads: rewardedVideoZone Finished", Output);
        Advertisement.notReady.Add("rewardedVideoZone");
        launch.Tap("yes");
        Assert.Equal(1, Count("Unity Ads"));
        Assert.True(launch.Get<SkipLevelDialog>().gameObject.activeSelf);
    }

    [Fact]
    public void VideoAdButtonPlaysTheRewardedVideo()
    {
        Start("videoad");
        Assert.Equal(2, LevelController.GetCurrentLevel());
    }

    [Fact]
    public void DestroyedSkipDialogHearsNoMoreVideos()
    {
        // After OnDestroy, a rewarded video run straight through the ad controller must no longer
        // skip the level.
        Start().Quit();
        UnityAdController.GetInstance().RewardedVideo();
        Assert.Equal(1, LevelController.GetCurrentLevel());
    }

    [Fact]
    public void RemoveAdsPaysOffForTheAdFreeProductAlone()
    {
        // Paying for a renamed product gives no thanks or flag; paying for hungrykitty.adfree
        // thanks and hides the banner, so only the first two launches show it.
        var launch = Start("removeads");
        Assert.Contains("Sound: click\nApp store: hungrykitty.adfree unpaid", Output);
        AppStore.owned.Add("other");
        launch.Get<Purchaser>().iapItems[0].productID = "other";
        launch.Tap("removeads");
        Assert.DoesNotContain("Toast", Output);
        Assert.False(CUtils.IsAdsRemoved());

        AppStore.owned.Add("hungrykitty.adfree");
        Start("removeads");
        Assert.Contains("Toast for 1.5 s: Thank you for your purchase.\nBanner ad hidden", Output);
        Start();
        Assert.Equal(2, Count("Banner ad shown"));
    }

    [Fact]
    public void RestoreBringsBackTheOwnedAdFreeProduct()
    {
        // Restore finds nothing while the store owns nothing; once the ad-free product is owned,
        // the same tap restores it and removes ads.
        var launch = Start("restore");
        Assert.Contains("Sound: click\nApp store: restored 0", Output);
        AppStore.owned.Add("hungrykitty.adfree");
        launch.Tap("restore");
        Assert.Contains("Toast for 1.5 s: Your purchase has been restored.\nBanner ad hidden", Output);
        Assert.True(CUtils.IsAdsRemoved());
    }

    [Fact]
    public void ShareFromHomeSendsPlainTextWithoutAChooser()
    {
        Start("sharehome");
        Assert.Contains("Sound: click\nAndroid startActivity: android.content.Intent {Action=ACTION_SEND, Type=text/plain, EXTRA_SUBJECT=Cat game, EXTRA_TEXT=Play with me! https://example.com/android}", Output);
    }

    [Fact]
    public void ShareAWinSendsTheScreenshotThroughAChooser()
    {
        Start("sharewin");
        // The capture is expected under persistentDataPath, and its file URI inside the send
        // intent that the chooser wraps.
        var path = Path.Combine(Application.persistentDataPath, "screenshot2.png");
        Assert.True(File.Exists(path));
        Assert.Contains("startActivity: android.content.Intent {EXTRA_INTENT=android.content.Intent {Action=ACTION_SEND, EXTRA_STREAM=android.net.Uri {Uri=file://" + path + "}, Type=image/png, EXTRA_TEXT=I won!}, EXTRA_TITLE=}", Output);
    }

    [Fact]
    public void AchievementsSignInOnceThenOpenTheOverlay()
    {
        // The first tap signs in then opens the overlay; the second opens it without signing in
        // again.
        Start("achievements", "achievements");
        Assert.Contains("Cloud sign-in succeeded\nAchievements overlay opens", Output);
        Assert.Equal(2, Count("overlay opens"));
        Assert.Equal(1, Count("Cloud sign-in"));
    }

    [Fact]
    public void FailedSignInsOpenNothingAndTheNextSuccessOpensOnce()
    {
        // Failed sign-ins open nothing; the first success opens the overlay exactly once.
        Cloud.signInFails = true;
        var launch = Start("achievements", "achievements");
        Assert.DoesNotContain("overlay opens", Output);
        Cloud.signInFails = false;
        launch.Tap("achievements");
        Assert.Equal(1, Count("overlay opens"));
    }

    [Fact]
    public void TapjoyHearsEachSceneChangeOnceThroughTheEngine()
    {
        var launch = Start();
        // Despite a second woken TapjoyUnityInit, one reload must reach each scene hook once.
        new GameObject("Second").AddComponent<TapjoyUnityInit>().gameObject.SendMessage("Awake");
        launch.Tap("no");
        Assert.Equal(1, Count("Tapjoy: unloaded"));
        Assert.Equal(1, Count("isValid = True, buildIndex = 0, name = Game, path = Assets/Scenes/Game.unity }, mode 0"));
        Assert.Equal(1, Count("Tapjoy: active scene"));

        // The UnityDependency delegates must read the scene manager and JsonUtility.
        Assert.Equal(1, UnityDependency.sceneCount());
        Assert.Equal("Game", UnityDependency.GetActiveScene().name);
        Assert.Equal(0, UnityDependency.GetSceneAt(0).buildIndex);
        Assert.Equal("{\"productID\":\"x\"}", UnityDependency.ToJson(new IAPItem { productID = "x" }));
        Assert.Equal(string.Empty, launch.Get<TapjoyCallbacksSample>().GetFyberUserId());
    }
}
