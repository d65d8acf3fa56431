using UnityEngine;
using UnityEngine.UI;

public class SlotItem : MonoBehaviour
{
    public Text Label;
    public SlotItem()
    {
    }
    void Start()
    {

    }

    void Update()
    {

    }
}
