/*
 * Shows a message with a seconds counter and hides itself later: Open fills the texts and arms a
 * one-second Invoke by decoded method name, autoClose lowers the count and re-arms that delay
 * while it is above zero, and at zero it calls onClickClose, which cancels the pending invoke and
 * deactivates the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class CountdownDialog : MonoBehaviour
{
    public Text MessageText;
    public Text CountdownText;
    public Selectable ConfirmButton;
    public int Seconds;
    int secondsLeft;

    public void Open(string _msg)
    {
        MessageText.text = _msg;
        CountdownText.text = StringDecoder.bdm("qUso")+ Seconds.ToString() + StringDecoder.bdm("zw==");
        // The countdown restarts from Seconds on every Open, so with Seconds at 0 the first tick
        // closes the dialog.
        secondsLeft = Seconds;
        gameObject.SetActive(true);
        Invoke(StringDecoder.bdd(743), 1);
        ConfirmButton.Select();
    }

    void autoClose()
    {
        if (secondsLeft > 0)
        {
            secondsLeft -= 1;
            CountdownText.text = StringDecoder.bdn("ikso")+ secondsLeft.ToString() + StringDecoder.bdn("7A==");
            Invoke(StringDecoder.bde(743), 1);
        }
        else
        {
            onClickClose();
        }
    }

    public void onClickClose()
    {
        CancelInvoke(StringDecoder.bdf(1303)); 
        gameObject.SetActive(false);
    }
}
