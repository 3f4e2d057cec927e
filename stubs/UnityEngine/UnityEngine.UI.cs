// 유니티 엔진 UI(UnityEngine.UI)의 대역(stand-in)입니다. 글자와 버튼 색만 담고, 그리지는 않습니다.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = string.Empty;
    }

    public struct ColorBlock
    {
        public Color normalColor;
        public Color highlightedColor;
        public Color pressedColor;
    }

    /// <summary>
    /// Holds only colors; Unity's Button also has onClick.
    /// </summary>
    public class Button : MonoBehaviour
    {
        public ColorBlock colors;
    }
}
