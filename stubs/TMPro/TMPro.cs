// Stand-in for TextMesh Pro (TMPro): only the SetText that LevelText calls on a UI Text.
using UnityEngine.UI;

namespace TMPro
{
    public static class TextExtensions
    {
        public static void SetText(this Text text, string value) => text.text = value;
    }
}
