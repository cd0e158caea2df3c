/*
 * Registers a property provider for each of eleven TextMeshPro types: each class is an empty
 * subclass of SerializedPropertyProvider<T>, tagged with a SerializedPropertyProvider attribute
 * naming the same type T. None of them adds members, so all behavior comes from the generic base.
 */
namespace Ludiq.Generated.PropertyProviders
{
    [SerializedPropertyProvider(typeof(TMPro.KerningPair))]
    public class PropertyProvider_TMPro_KerningPair : SerializedPropertyProvider<TMPro.KerningPair>
    {
    }

    /// <summary>
    /// A nested type's class name joins its outer and inner names with underscores, so this becomes
    /// TMPro_TMP_Dropdown_DropdownEvent and stays distinct from any other DropdownEvent.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_Dropdown.DropdownEvent))]
    public class PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent : SerializedPropertyProvider<TMPro.TMP_Dropdown.DropdownEvent>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_Dropdown.OptionDataList))]
    public class PropertyProvider_TMPro_TMP_Dropdown_OptionDataList : SerializedPropertyProvider<TMPro.TMP_Dropdown.OptionDataList>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_FontWeights))]
    public class PropertyProvider_TMPro_TMP_FontWeights : SerializedPropertyProvider<TMPro.TMP_FontWeights>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_Glyph))]
    public class PropertyProvider_TMPro_TMP_Glyph : SerializedPropertyProvider<TMPro.TMP_Glyph>
    {
    }

    /// <summary>
    /// The four TMP_InputField event types follow the same nested-name pattern, each with its own
    /// provider class.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.OnChangeEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_OnChangeEvent : SerializedPropertyProvider<TMPro.TMP_InputField.OnChangeEvent>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.SelectionEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_SelectionEvent : SerializedPropertyProvider<TMPro.TMP_InputField.SelectionEvent>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.SubmitEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_SubmitEvent : SerializedPropertyProvider<TMPro.TMP_InputField.SubmitEvent>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.TextSelectionEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent : SerializedPropertyProvider<TMPro.TMP_InputField.TextSelectionEvent>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_Sprite))]
    public class PropertyProvider_TMPro_TMP_Sprite : SerializedPropertyProvider<TMPro.TMP_Sprite>
    {
    }

    /// <summary>
    /// To cover another type, add one more class of this shape, with the attribute and the generic
    /// argument naming the same type.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_Style))]
    public class PropertyProvider_TMPro_TMP_Style : SerializedPropertyProvider<TMPro.TMP_Style>
    {
    }
}
