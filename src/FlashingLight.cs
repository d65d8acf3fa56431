/*
 * Drives one number display. It shows a value, colours the text normal, drawn or alert, and can
 * blink it by toggling the text on and off through a repeating invoke. ResetState stops any
 * blinking and restores a visible, normal-coloured text, and both colour methods call it first.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlashingLight : MonoBehaviour
{
    public Text ValueText;
    public Color NormalColor;
    public Color DrawnColor;
    public Color AlertColor;
    public float BlinkInterval;

    bool blinking;

    public void ShowValue(int _value)
    {
        ValueText.text = _value.ToString();
    }

    public void ShowAlertState()
    {
        ResetState();
        ValueText.color = DrawnColor;
    }

    public void ShowAlert()
    {
        ResetState();
        ValueText.color = AlertColor;
    }

    public void ResetState()
    {
        CancelInvoke("blink");
        // Cancelling alone would leave the flag set, and EnableBlinking would then refuse to start
        // again.
        blinking = false;
        ValueText.enabled = true;
        ValueText.color = NormalColor;
    }

    public void EnableBlinking()
    {
        // The guard stops a second call from adding another repeating timer, which would toggle
        // the text twice per interval.
        if (!blinking)
        {
            blinking = true;
            InvokeRepeating("blink", BlinkInterval, BlinkInterval);
        }
    }

    /// <summary>
    /// Restarts the timer so that the text shows at once and the next toggle comes a full interval
    /// later; it does nothing when the display is not blinking.
    /// </summary>
    public void RestartBlink()
    {
        if (blinking)
        {
            CancelInvoke("blink");
            ValueText.enabled = true;
            InvokeRepeating("blink", BlinkInterval, BlinkInterval);
        }
    }

    void blink()
    {
        ValueText.enabled = !ValueText.enabled;
    }
}
