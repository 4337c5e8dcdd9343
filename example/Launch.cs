// The start: one launch of the game's scene, doing Unity's part and no more. It builds the scene's
// objects with their inspector values, runs Awake and Start, then turns each argument into a tap.
using System;
using System.Collections.Generic;
using System.Linq;
using TapjoyUnity;
using TapjoyUnity.Internal;
using UnityEngine;
using UnityEngine.UI;

public class Launch
{
    /// <summary>
    /// Root objects in the order added; Awake, Start, OnDestroy and Get all walk them in this
    /// order.
    /// </summary>
    private readonly List<GameObject> scene = new List<GameObject>();
    /// <summary>
    /// Method groups bind to the component found when the dictionary is built; the notifications
    /// and escape lambdas act at tap time.
    /// </summary>
    private readonly Dictionary<string, Action> taps;

    public Launch()
    {
        // Each Add runs its inspector setter before any Awake, as Unity sets serialized values
        // first.
        Add<Sound>(s => { s.audioSource = new AudioSource(); s.buttonClips = new[] { new AudioClip { name = "click" } }; });
        var rateDialog = Add<RateDialog>();
        // Send still reaches this hidden dialog, since it ignores activeSelf, but Frame skips it
        // until ShowDialog activates it.
        rateDialog.gameObject.SetActive(false);
        // Indexed by DialogType, so RateDialog at index 0 is what DialogType.RateGame opens.
        Add<DialogController>(c => c.dialogs = new Dialog[] { rateDialog });
        Add<SettingsDialog>(d => d.notificationToggle = new Toggle());
        Add<SkipLevelDialog>();
        Add<LevelText>(l => l.levelText = new Text());
        Add<RatingController>();
        Add<MainController>();
        Add<AdmobController>();
        Add<Purchaser>(p => p.iapItems = new[] { new IAPItem { productID = "hungrykitty.adfree" } });
        Add<Toast>();
        Add<ButtonRate>();
        Add<ButtonRemoveAds>();
        Add<ButtonRestorePurchases>();
        Add<ButtonShareHome>(b => { b.shareSubject = "Cat game"; b.shareMessage = "Play with me!"; b.gameURL = "https://example.com/android"; });
        Add<ButtonShareWin>(b => { b.shareMessage = "I won!"; });
        Add<ButtonAchievements>();
        Add<ButtonMoreGames>(b =>
        {
            b.imageIcon = new Image();
            b.Games = new[]
            {
                new MoreGame { GameName = "Dog Run", gameIcon = new Sprite { name = "dog (blank)" }, androidLinkURL = "https://example.com/dog" },
                new MoreGame { GameName = "Bird Jump", gameIcon = new Sprite { name = "bird (blank)" }, androidLinkURL = "https://example.com/bird" },
            };
        });
        Add<ButtonShowVideoAd>();
        Add<TapjoyUnityInit>();
        Add<TapjoyCallbacksSample>();

        taps = new Dictionary<string, Action>
        {
            ["rate"] = Get<ButtonRate>().OnButtonClick,
            ["removeads"] = Get<ButtonRemoveAds>().OnButtonClick,
            ["restore"] = Get<ButtonRestorePurchases>().OnButtonClick,
            ["sharehome"] = Get<ButtonShareHome>().OnButtonClick,
            ["sharewin"] = Get<ButtonShareWin>().OnButtonClick,
            ["achievements"] = Get<ButtonAchievements>().OnButtonClick,
            ["moregames"] = Get<ButtonMoreGames>().OnButtonClick,
            ["videoad"] = Get<ButtonShowVideoAd>().OnButtonClick,
            ["notifications"] = () => Get<SettingsDialog>().notificationToggle.isOn ^= true,
            ["yes"] = Get<SkipLevelDialog>().OnButtonYesClick,
            ["no"] = Get<SkipLevelDialog>().OnButtonNoClick,
            ["escape"] = () => Frame(KeyCode.Escape),
        };

        // Every Awake finishes before any Start, so statics such as DialogController.instance
        // exist when a Start uses them.
        Send("Awake");
        Send("Start");
    }

    /// <summary>
    /// First throws InvalidOperationException when no object has a T.
    /// </summary>
    public T Get<T>() => scene.Select(o => o.GetComponent<T>()).First(c => c != null);

    public void Tap(string word)
    {
        Debug.Log("> " + word);
        // An unknown word throws KeyNotFoundException, after the log line shows which tap it was.
        taps[word]();
    }

    /// <summary>As Unity does when the game closes.</summary>
    public void Quit() => Send("OnDestroy");

    private T Add<T>(Action<T> inspector = null) where T : MonoBehaviour, new()
    {
        var component = new GameObject(typeof(T).Name).AddComponent<T>();
        inspector?.Invoke(component);
        scene.Add(component.gameObject);
        return component;
    }

    private void Send(string message) => scene.ForEach(o => o.SendMessage(message));

    /// <summary>One frame with that key pressed: each active object's Update runs.</summary>
    private void Frame(KeyCode key)
    {
        Input.keysDown.Add(key);
        // ToList reads activeSelf for all objects before any Update runs, so an object hidden by
        // an earlier Update this frame still updates.
        scene.Where(o => o.activeSelf).ToList().ForEach(o => o.SendMessage("Update"));
        // Clearing keeps the key pressed for this one frame only.
        Input.keysDown.Clear();
    }

    public static void Main(string[] args)
    {
        var launch = new Launch();
        // Each argument is one tap, in order; Quit then sends OnDestroy to every object.
        Array.ForEach(args, launch.Tap);
        launch.Quit();
    }
}
