/// <summary>
/// One purchasable product; Purchaser sends its productID to the app store.
/// </summary>
[System.Serializable]
public class IAPItem
{
    public string productID;
}
