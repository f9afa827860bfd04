namespace OXPd.Service.DeviceInfo {
    /// <summary>
    /// The OXPd.Service.DeviceInfo namespace provides classes that implement the OXPd Device Information Service.
    /// </summary>
    class NamespaceDoc {
    }
}
