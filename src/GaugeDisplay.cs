/*
 * Writes a value as text with a decoded suffix and shows the indicator object only for values
 * above zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class GaugeDisplay : MonoBehaviour
{
    public Text ValueLabel;
    public GameObject Indicator;

    public void SetValue(float _value)
    {
        Indicator.SetActive(_value > 0);
        ValueLabel.text = _value.ToString() + StringDecoder.bdl("xA==");
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
