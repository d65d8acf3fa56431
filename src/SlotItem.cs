/*
 * Holds one Label for SlotSelector to number and color.
 */
using UnityEngine;
using UnityEngine.UI;

public class SlotItem : MonoBehaviour
{
    public Text Label;
    void Start()
    {

    }

    void Update()
    {

    }
}
