// Stand-in for the engine's UI (UnityEngine.UI): each widget is a component that holds its state; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
        public Color color;
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;

        /// <summary>
        /// This does nothing here, unlike Unity, which gives this control the event system's focus.
        /// </summary>
        public void Select()
        {
        }
    }

    public class Button : Selectable
    {
    }

    public class InputField : Selectable
    {
        public string text = "";
    }

    public class Toggle : Selectable
    {
        public bool isOn;
    }

    public class Dropdown : Selectable
    {
        public class OptionData
        {
            public string text;
        }

        public List<OptionData> options = new List<OptionData>();
        public int value;

        public void ClearOptions()
        {
            options.Clear();
            value = 0;
        }

        public void AddOptions(List<string> labels)
        {
            foreach (string label in labels)
                options.Add(new OptionData { text = label });
        }
    }

    public class Outline : MonoBehaviour
    {
        public Color effectColor;
    }

    public class RawImage : MonoBehaviour
    {
        public Texture texture;
    }
}
