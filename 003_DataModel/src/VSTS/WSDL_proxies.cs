[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum ItemChoiceType {
    
    dateAndTimeField,
    
    decimalField,
    
    freeFormLabel,
    
    integerField,
    
    multipleSelectionList,
    
    singleSelectionList,
    
    textField,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum ItemsChoiceType {
    
    destination,
    
    failureNotificationEmail,
    
    filename,
    
    metadata,
    
    onPressEvent,
    
    scan,
}
