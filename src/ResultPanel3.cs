/*
 * Fills a panel with a card's name, number, detail text and per-entry values, flags each entry
 * marked on the card, and then schedules a delayed call by decoded name after the given visible
 * time. The coroutine scaleUp grows the panel past PanelScale, refreshes the entries, shrinks the
 * panel back, clears IsShowing and schedules another delayed call. fechaCartelao deactivates the
 * panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ResultPanel3 : MonoBehaviour
{
    public float PanelScale;
    public FlashingLight[] Entries;
    public Text TitleText;
    public Text ValueText;
    public Text DetailText;
    [System.NonSerialized]
    public bool IsShowing;

    /// <summary>
    /// Show replaces this with the card's own array reference, so the 20-slot default is used only
    /// before the first Show.
    /// </summary>
    private bool[] marked = new bool[20];
    private float totalTimeVisible;
    private ExtendedCard card;

    public void Show(ExtendedCard _card, string _detail, float _totalTimeVisible)
    {
        TitleText.text = _card.CardName;
        ValueText.text = _card.CardNumber.ToString();
        DetailText.text = _detail;
        gameObject.SetActive(true);
        marked = _card.marked;
        totalTimeVisible = _totalTimeVisible;
        card = _card;

        // Entries and the card's marked array must each be at least as long as CardNumbers, or the
        // indexing throws.
        for (int i = 0; i < card.CardNumbers.Length; i++)
        {
            Entries[i].ShowValue(card.CardNumbers[i]);
            if (marked[i])
            {
                Entries[i].ShowAlert();
            }
            else
            {
                Entries[i].ResetState();
            }
        }

        IsShowing = true;

        // The delayed call is skipped when an inactive parent keeps the panel out of the
        // hierarchy.
        if (gameObject.activeInHierarchy)
            Invoke(StringDecoder.bcu(2311), totalTimeVisible);

    }

    IEnumerator scaleUp()
    {
        float scaleValue = 0.1f;
        // The scale moves in 0.1 steps from 0.1; for example, with PanelScale 1 it grows to about
        // 1.2, and the shrink loop below stops near PanelScale + 0.1 rather than at PanelScale
        // itself.
        while (scaleValue < PanelScale + 0.14f)
        {
            scaleValue = scaleValue + 0.1f;
            transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
            yield return new WaitForSeconds(0.02f);
        }

        for (int i = 0; i < card.CardNumbers.Length; i++)
        {
            Entries[i].ShowValue(card.CardNumbers[i]);
            if (marked[i])
            {
                Entries[i].ShowAlert();
            }
            else
            {
                Entries[i].ResetState();
            }
        }

        while (scaleValue > PanelScale + 0.1)
        {
            scaleValue = scaleValue - 0.1f;
            transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
            yield return new WaitForSeconds(0.02f);
        }
        IsShowing = false;
        Invoke(StringDecoder.bcv(2827), totalTimeVisible);
        yield break;
    }

    void fechaCartelao()
    {
        gameObject.SetActive(false);
    }
}
