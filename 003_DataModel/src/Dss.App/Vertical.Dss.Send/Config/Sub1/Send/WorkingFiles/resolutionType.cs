/// <summary>
/// Resolution of a workflow scan in the OXP workflow configuration schema.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
public enum resolutionType
{
    SEND_RESOLUTION_75x75,
    SEND_RESOLUTION_150x150,
    SEND_RESOLUTION_200x200,
    SEND_RESOLUTION_300x300,
    SEND_RESOLUTION_400x400,
    SEND_RESOLUTION_600x600
}
