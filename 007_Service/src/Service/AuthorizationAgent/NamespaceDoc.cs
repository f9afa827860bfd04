namespace OXPd.Service.AuthorizationAgent {
    /// <summary>
    /// The OXPd.Service.AuthorizationAgent namespace provides classes that implement the OXPd Authorization Agent services.
    /// </summary>
    class NamespaceDoc {
    }
}
