/*
 * Holds the RawImage that serves as the panel's background.
 */
using UnityEngine;
using UnityEngine.UI;

public class OverlayPanel : MonoBehaviour
{
    public RawImage Background;
}
