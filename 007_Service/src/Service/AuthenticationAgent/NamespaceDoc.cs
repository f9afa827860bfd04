namespace OXPd.Service.AuthenticationAgent {
    /// <summary>
    /// The OXPd.Service.AuthenticationAgent namespace provides classes that implement the OXPd Authentication Agent services.
    /// </summary>
    class NamespaceDoc {
    }
}
