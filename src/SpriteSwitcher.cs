/*
 * Switches between a placeholder object and a sprite from Sprites; each method sets both objects
 * so that only one of them is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteSwitcher : MonoBehaviour
{
    public GameObject PlaceholderObject;
    public SpriteRenderer SpriteView;
    public Sprite[] Sprites;

    /// <summary>
    /// _value is 1-based, so 1 shows Sprites[0], while 0 or a value past Sprites.Length throws.
    /// </summary>
    public void ShowSprite(int _value)
    {
        SpriteView.sprite = Sprites[_value - 1];
        SpriteView.gameObject.SetActive(true);
        PlaceholderObject.SetActive(false);
    }

    public void ShowPlaceholder()
    {
        PlaceholderObject.SetActive(true);
        SpriteView.gameObject.SetActive(false);
    }


    void Start()
    {

    }


    void Update()
    {

    }
}
