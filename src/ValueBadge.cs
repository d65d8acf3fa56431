/*
 * Shows a number on a badge whose outline color and icon sprite depend on which band of ten the
 * number falls in, then grows the badge from StartScale to TargetScale in a coroutine. Hide turns
 * off the icon and the text but leaves this object active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ValueBadge : MonoBehaviour
{
    public SpriteRenderer BadgeIcon;
    public Text BadgeText;
    public Outline BadgeOutline;
    public Color32[] BadgeColors;
    public float StartScale;
    public float TargetScale;
    public Sprite[] BadgeSprites;

    private float scaleValue;

    public void Hide()
    {
        BadgeIcon.gameObject.SetActive(false);
        BadgeText.enabled = false;
    }

    public void Show(int _number)
    {
        gameObject.SetActive(true);
        BadgeText.gameObject.SetActive(true);
        BadgeText.text = _number.ToString(StringDecoder.bdi("pjA="));

        // BadgeColors and BadgeSprites each need at least eight entries, because the band index
        // runs from 0 to 7.
        BadgeOutline.effectColor = BadgeColors[getBandIndex(_number)];
        BadgeIcon.sprite = BadgeSprites[getBandIndex(_number)];

        BadgeIcon.gameObject.SetActive(true);
        BadgeText.enabled = true;
        scaleValue = StartScale;
        // A coroutine cannot start on an inactive object, so the grow animation is skipped when a
        // parent is inactive and the badge keeps its current scale.
        if (gameObject.activeInHierarchy)
            StartCoroutine(scaleUp());

    }

    IEnumerator scaleUp()
    {
        // Each step adds 0.1 and waits at least one frame; for example, from 0.5 toward 1.05 it
        // overshoots to 1.1, and the line after the loop snaps it back to 1.05.
        while(scaleValue < TargetScale)
        {
            scaleValue = scaleValue+0.1f;
            transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
            yield return new WaitForSeconds(0.001f);
        }
        transform.localScale = new Vector3(TargetScale, TargetScale, TargetScale);
        yield break;
    }

    int getBandIndex(int _number)
    {
        // Numbers up to 10, including negatives, give 0, 11 to 20 give 1, and so on, with 71 to 80
        // and everything above 80 both giving 7; for example, 35 gives 3.
        if (_number < 11)
            return 0;
        else if (_number < 21)
            return 1;
        else if (_number < 31)
            return 2;
        else if (_number < 41)
            return 3;
        else if (_number < 51)
            return 4;
        else if (_number < 61)
            return 5;
        else if (_number < 71)
            return 6;
        else if (_number < 81)
            return 7;
        else
            return 7;
    }

    void Start()
    {
    }


    void Update()
    {

    }
}
