/*
 * Starts buying product index 0 on click. When the ad-free product is reported purchased, ads are
 * turned off and the banner is closed.
 */
using UnityEngine;

public class ButtonRemoveAds : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Purchaser.instance.onItemPurchased += OnItemPurchased;
    }

    public void OnButtonClick()
    {
        Sound.instance.PlayButton(Sound.Button.Default);
        Purchaser.instance.BuyProduct(0);
    }

    void OnItemPurchased(IAPItem item, int index)
    {
        // Purchases of any other product are ignored here.
        if (item.productID == "hungrykitty.adfree")
        {
            Toast.instance.ShowMessage("Thank you for your purchase.", 1.5f);
            CUtils.SetRemoveAds(true);
            CUtils.CloseBannerAd();
        }
    }
}
