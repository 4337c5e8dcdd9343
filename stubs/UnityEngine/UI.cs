// Stand-in for Unity's UI and events (UnityEngine.UI, UnityEngine.Events): what a screen would show
// goes to standard output.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
        private event Action<T0> listeners;

        public void AddListener(Action<T0> call) => listeners += call;

        public void Invoke(T0 arg0) => listeners?.Invoke(arg0);
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        private string shown;

        public string text
        {
            get => shown;
            set { shown = value; Debug.Log("Text: " + value); }
        }
    }

    public class Image
    {
        private Sprite shown;

        public Sprite sprite
        {
            get => shown;
            set { shown = value; Debug.Log("Image: " + value.name); }
        }
    }

    public class Toggle
    {
        private bool on = true;

        public Events.UnityEvent<bool> onValueChanged = new Events.UnityEvent<bool>();

        /// <summary>Raises onValueChanged only when the value changes, as Unity's toggle does.</summary>
        public bool isOn
        {
            get => on;
            set
            {
                if (on != value)
                {
                    on = value;
                    onValueChanged.Invoke(value);
                }
            }
        }
    }
}
