/*
 * Fills one of several input fields from keypad results. SelectField picks the target field and
 * shows the panel, ApplyResult writes each result there, and onConfirm hides everything. The
 * keypad listener exists only between OnEnable and OnDisable.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class InputDialog : MonoBehaviour
{
    public SpriteRenderer Background;
    public Button ConfirmButton;

    public Button CancelButton;
    public GameObject DialogPanel;
    public InputField[] InputFields;
    /// <summary>
    /// Index into InputFields, reset to 0 on every enable.
    /// </summary>
    int index;

    public void onConfirm()
    {
        DialogPanel.SetActive(false);
        this.gameObject.SetActive(false);
    }

    void OnEnable()
    {  

        index = 0;

        KeypadInput.AddKeyListener(new KeypadInput.KeypadCallback(ApplyResult));


    }

    void OnDisable()
    {
        KeypadInput.RemoveKeyListener(new KeypadInput.KeypadCallback(ApplyResult));
    }

    public void SelectField(int _index)
    {
        index = _index;
        if (!DialogPanel.activeSelf)
        {
            DialogPanel.SetActive(true);
        }

    }

    /// <summary>
    /// A result type of 1 writes the barcode into the selected field; any other type clears that
    /// field.
    /// </summary>
    public void ApplyResult(string _barcode, int _typeResult)
    {
        if (_typeResult == 1)
        {
            InputFields[index].text = _barcode;
        }
        else
        {
            InputFields[index].text = String.Empty;
        }
    }


    void Update()
    {

    }
}
