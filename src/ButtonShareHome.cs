/*
 * Plays the click sound and shares the message and game URL joined by a space, also passing the
 * URL and subject on their own.
 */
using System.Collections;
using UnityEngine;

public class ButtonShareHome : MonoBehaviour
{
    public string shareSubject;
    public string shareMessage = string.Empty;
    public string gameURL = string.Empty;

    public void OnButtonClick()
    {
        Sound.instance.PlayButton(Sound.Button.Default);
        // With both strings empty, the shared text is a single space.
        ShareCtrl.Share(shareMessage + " " + gameURL, null, gameURL, shareSubject);
    }

    IEnumerator IEShare()
    {
        yield return new WaitForSeconds(0.01f);
        ShareCtrl.MakeScreenShot();
        yield return new WaitForSeconds(0.5f);
        ShareCtrl.ShareScreenshotWithText(shareMessage + " " + gameURL, gameURL);
        yield return new WaitForSeconds(0.1f);
    }
}
