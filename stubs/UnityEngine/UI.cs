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
        public string text { get; set { field = value; Debug.Log("Text: " + value); } }
    }

    public class Image
    {
        public Sprite sprite { get; set { field = value; Debug.Log("Image: " + value.name); } }
    }

    public class Toggle
    {
        public Events.UnityEvent<bool> onValueChanged = new Events.UnityEvent<bool>();

        /// <summary>Raises onValueChanged only when the value changes, as Unity's toggle does.</summary>
        public bool isOn
        {
            get;
            set
            {
                if (field != value)
                {
                    field = value;
                    onValueChanged.Invoke(value);
                }
            }
        } = true;
    }
}
