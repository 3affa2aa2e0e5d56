// Stand-in for Unity's TextMeshPro text and input field (Unity is not part of this project).
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : MaskableGraphic
    {
        public string text { get; set; } = "";
        public bool richText { get; set; } = true;
        public bool overrideColorTags { get; set; }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : Selectable
    {
        /// <summary>
        /// Setting text here only stores the value; TextMesh Pro's input field also raises its
        /// value-changed event.
        /// </summary>
        public string text { get; set; } = "";
    }
}
