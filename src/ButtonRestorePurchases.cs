/*
 * Asks the purchaser to restore earlier purchases. When the ad-free product comes back through the
 * purchase event, ads are turned off and the banner is closed.
 */
using UnityEngine;

public class ButtonRestorePurchases : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        Purchaser.instance.onItemPurchased += OnItemPurchased;
    }

    public void OnButtonClick()
    {
        Sound.instance.PlayButton(Sound.Button.Default);
        Purchaser.instance.RestorePurchases();
    }

    void OnItemPurchased(IAPItem item, int index)
    {
        // Any other restored product is ignored.
        if (item.productID == "hungrykitty.adfree")
        {
            Toast.instance.ShowMessage("Your purchase has been restored.", 1.5f);
            CUtils.SetRemoveAds(true);
            CUtils.CloseBannerAd();
        }
    }
}
