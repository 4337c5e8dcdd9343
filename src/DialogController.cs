/*
 * Tracks the open dialog: Awake publishes the static instance, ShowDialog activates the dialog for
 * a DialogType and makes it current, and Dialog.Close clears current when that dialog closes
 * itself.
 */
using UnityEngine;

public class DialogController : MonoBehaviour
{
    public static DialogController instance;
    // One dialog for each DialogType, in its order.
    public Dialog[] dialogs;
    public Dialog current;

    private void Awake()
    {
        instance = this;
    }

    public void ShowDialog(DialogType type, DialogShow option)
    {
        if (option == DialogShow.REPLACE_CURRENT && current != null)
        {
            current.Close();
        }

        current = dialogs[(int)type];
        current.gameObject.SetActive(true);
        Debug.Log("Dialog opened: " + current.gameObject.name);
    }
}
