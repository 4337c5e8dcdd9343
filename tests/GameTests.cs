/*
 * Tests the game's screens through Launch: each test taps words and checks the log and
 * PlayerPrefs, which carry across Start calls within a test, while GameTest gives every test a new
 * save folder.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameTests : GameTest
{
    [Fact]
    public void LevelLabelShowsTheNextLevelAfterASkip()
    {
        Start("yes");
        Assert.Contains("Text: Level - 1", Output);
        Start();
        Assert.Contains("Text: Level - 2", Output);
    }

    [Fact]
    public void RateButtonReplacesTheOpenDialog()
    {
        // The expected close-then-open order matches ShowDialog with REPLACE_CURRENT while
        // SkipLevelDialog, made current by Dialog.Start, is open.
        Start("rate");
        Assert.Contains("Sound: click\nDialog closed: SkipLevelDialog\nDialog opened: RateDialog", Output);
    }

    [Fact]
    public void RatePromptOpensOnTheFifthLaunchUntilRated()
    {
        // Launches 1 to 4 open no rate dialog; the fifth reads 5 and resets times_played to 0, and
        // once has_rated is 1 five more launches open none.
        for (int launch = 1; launch <= 4; launch++)
        {
            Start();
        }

        Assert.DoesNotContain("RateDialog", Output);
        Start();
        Assert.Contains("Times Played: 5", Output);
        Assert.Equal(0, PlayerPrefs.GetInt("times_played"));
        PlayerPrefs.SetInt("has_rated", 1);
        for (int launch = 1; launch <= 5; launch++)
        {
            Start();
        }

        Assert.Equal(1, Count("Dialog opened: RateDialog"));
    }

    [Fact]
    public void NotificationToggleSavesAndKeepsOneReminder()
    {
        // One tap turns the toggle from on to off with no reminder; three more end on with exactly
        // one reminder about 24 hours ahead, so reminders must not stack.
        var launch = Start("notifications");
        Assert.False(CPlayerPrefs.GetBool("notifications", true));
        Assert.Empty(UTNotifications.Manager.Instance.pending);

        launch.Tap("notifications");
        launch.Tap("notifications");
        launch.Tap("notifications");
        Assert.True(CPlayerPrefs.GetBool("notifications", false));
        var reminder = Assert.Single(UTNotifications.Manager.Instance.pending);
        Assert.Equal("Feed the Cat", reminder.title);
        Assert.InRange(reminder.triggerDateTime - DateTime.Now, TimeSpan.FromHours(23.9), TimeSpan.FromHours(24));

        CPlayerPrefs.SetBool("notifications", false);
        Assert.False(Start().Get<SettingsDialog>().notificationToggle.isOn);
        Assert.Empty(UTNotifications.Manager.Instance.pending);
    }

    [Fact]
    public void NoAndEscapeCloseTheDialogAndReplayTheLevel()
    {
        Start("no");
        Start("escape");
        Assert.Equal(2, Count("Dialog closed: SkipLevelDialog\nScene loaded: Game"));
        Assert.Equal(1, LevelController.GetCurrentLevel());

        // With enableEscape off, escape must not replay, so the load count stays at the two from
        // before.
        var launch = Start();
        launch.Get<SkipLevelDialog>().enableEscape = false;
        launch.Tap("escape");
        Assert.Equal(2, Count("Scene loaded"));
    }

    [Fact]
    public void MoreGamesOpensTheAndroidLinkOfTheGameShown()
    {
        var button = Start("moregames").Get<ButtonMoreGames>();
        var shown = button.Games.Single(game => game.gameIcon == button.imageIcon.sprite);
        Assert.Contains("Open URL: " + shown.androidLinkURL, Output);
    }

    [Fact]
    public void ShareMessageAndTheGameUrlOfEachPlatform()
    {
        // Each private field holds its own name, set by reflection, so the result shows where each
        // part goes.
        var settings = new ShareSettings.Settings();
        foreach (var field in new[] { "reachLevel", "hashTagGame", "question", "urlAndroid", "urlIOS" })
        {
            typeof(ShareSettings.Settings).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, field);
        }

        Assert.Equal("reachLevel 7 hashTagGame question", settings.GetMessage(7));
        Assert.Equal("urlAndroid", settings.GameUrl);
        Application.platform = RuntimePlatform.IPhonePlayer;
        Assert.Equal("urlIOS", settings.GameUrl);
    }
}
