namespace OXPd.Service.QuotaAgent {
    /// <summary>
    /// The OXPd.Service.QuotaAgent namespace provides the classes that implement the OXPd Quota Agent services. 
    /// </summary>
    class NamespaceDoc {
    }
}
