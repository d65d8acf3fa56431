/*
 * Groups hour, minute and second input fields with their font sizes and a custom-size flag.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class time
{
    public bool fontSizeCustom;
    public InputField hour;
    public InputField minute;
    public InputField second;
    public int fontSizeHour = 1;
    public int fontSizeMinute = 1;
    public int fontSizeSecond = 1;
}
