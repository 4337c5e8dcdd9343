/*
 * Starts Android share intents through JNI calls. MakeScreenShot captures the screen to a fixed
 * file name and records its full path, and ShareScreenshotWithText then hands that path and the
 * text to Share. Share builds an ACTION_SEND intent: with an image path it attaches the file as a
 * PNG stream, and with a null path it sends plain text with a subject.
 */
using UnityEngine;

public class ShareCtrl
{
    private static string ScreenshotName = "screenshot2.png";

    /// <summary>
    /// Null until MakeScreenShot runs, and that null sends ShareScreenshotWithText down the
    /// text-only branch.
    /// </summary>
    private static string screenShotPath;

    public static void MakeScreenShot()
    {
        // A relative name passed to CaptureScreenshot is saved under persistentDataPath on mobile,
        // which is why the stored path is built from that folder.
        screenShotPath = Application.persistentDataPath + "/" + ScreenshotName;
        Application.CaptureScreenshot(ScreenshotName);
    }

    public static void ShareScreenshotWithText(string text, string url)
    {
        Share(text, screenShotPath, url);
    }

    public static void Share(string shareText, string imagePath, string url, string subject = "")
    {
        if (imagePath != null)
        {
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

            AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
            AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse", "file://" + imagePath);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
            intentObject.Call<AndroidJavaObject>("setType", "image/png");
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), shareText);

            AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
            // Wrapping the intent in a chooser makes Android show the app picker, with subject as
            // the picker's title.
            AndroidJavaObject chooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, subject);
            currentActivity.Call("startActivity", chooser);
        }
        else
        {
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
            intentObject.Call<AndroidJavaObject>("setType", "text/plain");
            // In this branch subject travels as the message subject instead of a chooser title.
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), shareText);

            AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
            // Started directly without a chooser, so Android resolves the target app itself.
            currentActivity.Call("startActivity", intentObject);
        }
    }
}
