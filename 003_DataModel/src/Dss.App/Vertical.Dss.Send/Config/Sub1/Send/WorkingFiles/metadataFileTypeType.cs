/// <summary>
/// Metadata file type of a workflow in the OXP workflow configuration schema.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
public enum metadataFileTypeType
{
    HPS
}
