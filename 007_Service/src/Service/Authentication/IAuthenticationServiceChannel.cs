namespace OXPd.Service.Authentication {
    
    /// <summary>
    /// The IAuthenticationService contract together with the client channel it is sent over, so that a
    /// messenger's proxy can be closed or aborted after each call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IAuthenticationServiceChannel : IAuthenticationService, System.ServiceModel.IClientChannel {
    }
}
