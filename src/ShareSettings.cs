/*
 * Holds inspector-serialized share text and store links. GameUrl returns the iOS link on iPhone
 * players and the Android link on every other platform, and ShareSettings only keeps a Settings
 * instance given to its constructor.
 */
using UnityEngine;

public class ShareSettings
{
    [System.Serializable]
    public class Settings
    {
        [SerializeField]
        private string reachLevel;
        [SerializeField]
        private string hashTagGame;
        [SerializeField]
        private string question;
        [Tooltip("Link on store of your Android game")]
        [SerializeField]
        private string urlAndroid;
        [Tooltip("Link on store of your IOS game")]
        [SerializeField]
        private string urlIOS;

        public string GameUrl
        {
            get
            {
                return Application.platform == RuntimePlatform.IPhonePlayer ? urlIOS : urlAndroid;
            }
        }

        public string GetMessage(int level)
        {
            // For level 7 the result is reachLevel, "7", hashTagGame and question joined by single
            // spaces; empty fields still leave their spaces.
            return string.Format("{0} {1} {2} {3}", reachLevel, level.ToString(), hashTagGame, question);
        }
    }

    private readonly Settings settings;

    public ShareSettings(Settings settings)
    {
        this.settings = settings;
    }
}
