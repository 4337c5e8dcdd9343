/*
 * Lazily created singleton around Unity Ads rewarded video. IsUnityAdsReady tries the
 * "rewardedVideo" placement and then "rewardedVideoZone", leaving the field set to the last one
 * tried, and RewardedVideo relies on that to pick the placement it shows.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdController
{
    private static UnityAdController instance;
    private string idInter;
    private string rewardedVideoZone;

    /// <summary>
    /// Starts with an empty delegate so raising it with no subscribers does not throw.
    /// </summary>
    public static event Action OnRewVideoFinished = delegate { };

    public UnityAdController()
    {
    }

    public static UnityAdController GetInstance()
    {
        if (instance == null)
        {
            instance = new UnityAdController();
        }

        return instance;
    }

    public void RewardedVideo()
    {
        if (IsUnityAdsReady())
        {
            var options = new ShowOptions { resultCallback = result =>
            {
                // Only a Finished result raises the event; skipped or failed shows raise nothing.
                if (result == ShowResult.Finished)
                {
                    OnRewVideoFinished();
                }

            } };

            Advertisement.Show(rewardedVideoZone, options);
        }
    }

    public bool IsUnityAdsReady()
    {
        rewardedVideoZone = "rewardedVideo";
        if (Advertisement.IsReady(rewardedVideoZone))
        {
            return true;
        }


        // If neither placement is ready the field is left holding this second name.
        rewardedVideoZone = "rewardedVideoZone";
        if (Advertisement.IsReady(rewardedVideoZone))
        {
            return true;
        }

        return false;
    }
}
