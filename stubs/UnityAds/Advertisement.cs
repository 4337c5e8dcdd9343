// Stand-in for Unity Ads (UnityEngine.Advertisements): every placement is ready and every video is
// watched to the end, unless a test says otherwise through notReady and result.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static readonly HashSet<string> notReady = new HashSet<string>();
        public static ShowResult result = ShowResult.Finished;

        public static bool IsReady(string placementId) => !notReady.Contains(placementId);

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Debug.Log("Unity Ads: " + placementId + " " + result);
            showOptions.resultCallback(result);
        }
    }
}
