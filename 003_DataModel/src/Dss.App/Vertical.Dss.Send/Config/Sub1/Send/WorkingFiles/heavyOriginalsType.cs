/// <summary>
/// Heavy-originals setting of the scan settings of an OXP workflow configuration.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
public enum heavyOriginalsType
{
}
