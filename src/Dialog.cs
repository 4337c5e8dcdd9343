using UnityEngine;

public class Dialog : MonoBehaviour
{
    public bool enableEscape = true;

    protected virtual void Start()
    {
        // A dialog that the scene shows from its start is the one open.
        DialogController.instance.current = this;
    }

    public void Close()
    {
        if (DialogController.instance.current == this)
        {
            DialogController.instance.current = null;
        }

        gameObject.SetActive(false);
        Debug.Log("Dialog closed: " + gameObject.name);
    }
}
