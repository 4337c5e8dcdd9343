using UnityEngine;

public class Sound : MonoBehaviour
{
    public enum Button { Default }

    public static Sound instance;
    public AudioSource audioSource;
    // One clip for each Sound.Button, in its order.
    public AudioClip[] buttonClips;

    private void Awake()
    {
        instance = this;
    }

    public void PlayButton(Button type)
    {
        audioSource.PlayOneShot(buttonClips[(int)type]);
    }
}
