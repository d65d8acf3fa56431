/*
 * Activates this object with a message and selects the OK button; CloseMsg deactivates it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageBox : MonoBehaviour
{
    public Text MessageText;
    public Selectable OkButton;

    public void ShowMessage(string _msg)
    {
        MessageText.text = _msg;
        gameObject.SetActive(true);
        OkButton.Select();
    }

    public void CloseMsg()
    {
        gameObject.SetActive(false);
    }

}
