using UnityEngine;

public class ButtonShowVideoAd : MonoBehaviour
{
    public void OnButtonClick()
    {
    }
}
