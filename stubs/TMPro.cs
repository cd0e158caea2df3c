// A plain stand-in for TextMeshPro: the empty types that the property providers register.
namespace TMPro
{
    public class KerningPair
    {
    }

    /// <summary>
    /// Empty here, whereas TextMeshPro's TMP_Dropdown derives from Selectable.
    /// </summary>
    public class TMP_Dropdown
    {
        public class DropdownEvent
        {
        }

        public class OptionDataList
        {
        }
    }

    public class TMP_FontWeights
    {
    }

    public class TMP_Glyph
    {
    }

    public class TMP_InputField
    {
        public class OnChangeEvent
        {
        }

        public class SelectionEvent
        {
        }

        public class SubmitEvent
        {
        }

        public class TextSelectionEvent
        {
        }
    }

    public class TMP_Sprite
    {
    }

    public class TMP_Style
    {
    }
}
