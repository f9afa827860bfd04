/// <summary>
/// Built-in icon of an OXP workflow configuration button.
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
public enum iconTypeIconID
{
}
