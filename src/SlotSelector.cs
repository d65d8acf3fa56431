/*
 * Numbers a row of slot labels from 1 and highlights one selected slot. StateColors is indexed by
 * state: 0 for idle, 1 for selected and 2 for previously selected. Init starts a repeating
 * 0.3-second Invoke by decoded name, and pisca toggles the selected cell's object on and off.
 */
using UnityEngine;
using UnityEngine.UI;

public class SlotSelector : MonoBehaviour
{
    public SlotItem[] Cells;
    /// <summary>
    /// Needs at least three colors, because the code indexes 0, 1 and 2.
    /// </summary>
    public Color[] StateColors;

    /// <summary>
    /// 255 means no selection, so the code can tell a real selection apart only while Cells has
    /// fewer than 256 entries.
    /// </summary>
    private int previousSelect = 255;

    public void Init()
    {
        int number = 1;
        foreach (SlotItem item in Cells)
        {
            item.Label.text = number.ToString();
            item.Label.color = StateColors[0];
            number++;
        }
        InvokeRepeating(StringDecoder.bdg(2633), 0.3f, 0.3f);

    }

    public void Select(int _index)
    {
        if (_index > Cells.Length - 1 || _index < 0)
        {
            print(StringDecoder.bdh(590) + _index);
            return;
        }

        // The earlier cell gets the visited color and is forced active, because blinking may have
        // left it hidden.
        if (previousSelect != 255)
        {
            Cells[previousSelect].Label.color = StateColors[2];
            Cells[previousSelect].gameObject.SetActive(true);
        }

        previousSelect = _index;

        Cells[_index].Label.color = StateColors[1];

    }

    public void ClearSelection()
    {
        for (int i = 0; i < Cells.Length; i++)
        {
            Cells[i].Label.color = StateColors[0];
            Cells[i].gameObject.SetActive(true);
        }
        previousSelect = 255;
    }

    void pisca()
    {
        if (previousSelect != 255)
        {
            Cells[previousSelect].gameObject.SetActive(!Cells[previousSelect].gameObject.activeSelf);
        }
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
