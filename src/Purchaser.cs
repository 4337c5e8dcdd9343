/*
 * Buys or restores the products in iapItems through the app store and raises onItemPurchased with
 * the item and its index for each one confirmed; Awake publishes the static instance.
 */
using System;
using Billing;
using UnityEngine;

public class Purchaser : MonoBehaviour
{
    public static Purchaser instance;
    public IAPItem[] iapItems;

    /// <summary>
    /// The empty delegate lets the event be raised with no listener attached.
    /// </summary>
    public event Action<IAPItem, int> onItemPurchased = delegate { };

    private void Awake()
    {
        instance = this;
    }

    public void BuyProduct(int index)
    {
        if (AppStore.Purchase(iapItems[index].productID))
        {
            onItemPurchased(iapItems[index], index);
        }
    }

    public void RestorePurchases()
    {
        var restored = AppStore.Restore(Array.ConvertAll(iapItems, item => item.productID));
        // Reports in iapItems order, once per matching item, so a product ID listed twice is
        // reported at both indexes.
        for (int index = 0; index < iapItems.Length; index++)
        {
            if (restored.Contains(iapItems[index].productID))
            {
                onItemPurchased(iapItems[index], index);
            }
        }
    }
}
