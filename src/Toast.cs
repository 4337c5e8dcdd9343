/*
 * Logs each message with its duration in seconds; Awake publishes the static instance.
 */
using UnityEngine;

public class Toast : MonoBehaviour
{
    public static Toast instance;

    private void Awake()
    {
        instance = this;
    }

    public void ShowMessage(string message, float seconds)
    {
        Debug.Log("Toast for " + seconds + " s: " + message);
    }
}
