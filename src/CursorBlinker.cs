/*
 * Toggles a label's visibility every 0.3 seconds while this object is enabled, using a repeating
 * Invoke that OnDisable cancels.
 */
using UnityEngine;
using UnityEngine.UI;

public class CursorBlinker : MonoBehaviour
{
    public Text BlinkLabel;

    void OnEnable()
    {
        InvokeRepeating(StringDecoder.bct(1398), 0.3f, 0.3f);
    }

    void OnDisable()
    {
        CancelInvoke();
    }

    void blink()
    {
        BlinkLabel.enabled = !BlinkLabel.enabled;
    }

    void Update()
    {

    }


}
