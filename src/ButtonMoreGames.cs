/*
 * Picks one game at random at Start and shows its icon. Clicking opens that game's Android link.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MoreGame
{
    public string GameName;
    public Sprite gameIcon;
    public string iOSLinkURL;
    public string androidLinkURL;
}

public class ButtonMoreGames : MonoBehaviour
{
    public MoreGame[] Games;
    public Image imageIcon;
    MoreGame currentGame;

    void Start()
    {
        // Games needs at least one entry; the int overload of Range excludes its upper bound.
        currentGame = Games[UnityEngine.Random.Range(0, Games.Length)];
        imageIcon.sprite = currentGame.gameIcon;
    }

    public void OnButtonClick()
    {
        Application.OpenURL(currentGame.androidLinkURL);
    }

    void Update()
    {

    }


}
