/*
 * Shows a status panel with a localized info line and a blinking object. Init activates the panel
 * and arms an Invoke by decoded name after Interval seconds. blkDisplay toggles the blink object
 * and re-arms that Invoke. deInit cancels it and hides everything. ShowTotals writes three
 * formatted counts, or a localized fallback when they add up to zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatusPanel : MonoBehaviour
{
    public Text StatusText;
    public Text InfoText;
    public GameObject BlinkObject;
    public float Interval;

    public void Init()
    {
        InfoText.text = LocalizedStrings.GetLabel54();
        gameObject.SetActive(true);
        BlinkObject.SetActive(true);
        // Cancelling first keeps repeated Init calls from stacking pending invokes.
        CancelInvoke(StringDecoder.bdi(954));
        Invoke(StringDecoder.bdi(954), Interval);
    }

    public void deInit()
    {
        CancelInvoke(StringDecoder.bdj(438));
        BlinkObject.SetActive(false);
        gameObject.SetActive(false);
    }

    void blkDisplay()
    {
        // If the panel was deactivated elsewhere, it hides the blink object and stops
        // rescheduling.
        if (!gameObject.activeSelf)
        {
            BlinkObject.SetActive(false);
            CancelInvoke(StringDecoder.bdk(1126));
            return;
        }
        BlinkObject.SetActive(!BlinkObject.activeSelf);
        Invoke(StringDecoder.bdk(1126), Interval);
    }

    public void ShowTotals(int metals,int breezes, int regulars)
    {
        // Only the sum picks the branch: for example, 0, 0, 0 shows the fallback, while 1, 0, 0
        // shows all three counts joined by a decoded separator.
        int total = metals + breezes + regulars;
        if (total > 0)
        {
            StatusText.text =metals.ToString(StringDecoder.bdu("GTA=")) +StringDecoder.bdu("Ew==")+ breezes.ToString(StringDecoder.bdu("GTA=")) + StringDecoder.bdu("Ew==") + regulars.ToString(StringDecoder.bdu("GTA="));
        }
        else
        {
            StatusText.text = LocalizedStrings.GetLabel67();
        }
    }


    void Start()
    {

    }

    void Update()
    {

    }
}
