/// <summary>
/// Quality preset of a workflow scan in the OXP workflow configuration schema.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
public enum qualityPresetType
{
    COLOR_DOCUMENT,
    BW_DOCUMENT,
    FINE_TEXT_OCR,
    COLOR_BW_PHOTO,
    HIGH_RESOLUTION_PHOTO
}
