/*
 * On click, takes a screenshot after a short delay and shares it with the message and game URL.
 */
using System.Collections;
using UnityEngine;

public class ButtonShareWin : MonoBehaviour
{
    public string shareMessage = string.Empty;
    public string shareLevel = string.Empty;
    public string gameURL = string.Empty;

    public void OnButtonClick()
    {
        Sound.instance.PlayButton(Sound.Button.Default);
        // Starts the coroutine by name, so renaming IEShare breaks this call without a compile
        // error.
        StartCoroutine("IEShare");
    }

    IEnumerator IEShare()
    {
        yield return new WaitForSeconds(0.01f);
        ShareCtrl.MakeScreenShot();
        yield return new WaitForSeconds(0.5f);
        ShareCtrl.ShareScreenshotWithText(shareMessage, gameURL);
        yield return new WaitForSeconds(0.1f);
    }
}
