/*
 * Groups day, month and year input fields with their font sizes and a custom-size flag.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class date
{
    public bool fontSizeCustom;
    public InputField day;
    public InputField month;
    public InputField year;
    public int fontSizeDay = 1;
    public int fontSizeMonth = 1;
    public int fontSizeYear = 1;
}
