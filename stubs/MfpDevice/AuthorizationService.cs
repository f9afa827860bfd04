// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Generic;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Service.Authentication;
using OXPd.Service.Authorization;
using OXPd.Service.UIConfiguration;

namespace MfpDevice
{
    /// <summary>
    /// The device's authorization proxy configuration, checked against what the device offers:
    /// its permissions (its own functions plus one per top-level button) and its sign-in
    /// methods (the local device sign-in plus one per registered authentication agent).
    /// </summary>
    public class AuthorizationService : IAuthorizationService
    {
        public const string LocalSignInMethodId = "LocalDevice";

        /// <summary>
        /// The device's own functions, each a permission: id and English name.
        /// </summary>
        private static readonly string[,] DeviceFunctions =
        {
            { "Copy", "Copy" },
            { "ScanToEmail", "Scan to E-mail" },
            { "ScanToNetworkFolder", "Scan to Network Folder" },
            { "SendFax", "Fax" },
        };

        private readonly UIConfigurationService uiConfiguration;
        private readonly AuthenticationService authentication;
        private ProxyConfiguration configuration;

        public AuthorizationService(UIConfigurationService uiConfiguration, AuthenticationService authentication)
        {
            this.uiConfiguration = uiConfiguration;
            this.authentication = authentication;
        }

        public GetPermissionsResponse GetPermissions(GetPermissionsRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetPermissionsResponse(Permissions(request.languageCode).ToArray());
        }

        public GetSignInMethodsResponse GetSignInMethods(GetSignInMethodsRequest request)
        {
            DeviceCaller.RequireAdmin();
            return new GetSignInMethodsResponse(SignInMethods(request.languageCode).ToArray());
        }

        public ProxyConfiguration GetConfiguration()
        {
            DeviceCaller.RequireAdmin();
            return configuration;
        }

        /// <summary>
        /// Takes a configuration whose permissions and sign-in methods the device knows; null removes it.
        /// </summary>
        public void SetConfiguration(ProxyConfiguration proxyConfiguration)
        {
            DeviceCaller.RequireAdmin();
            if (proxyConfiguration != null)
            {
                if (string.IsNullOrEmpty(proxyConfiguration.id) || proxyConfiguration.authorizationAgent == null || string.IsNullOrEmpty(proxyConfiguration.authorizationAgent.uri))
                {
                    throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "An authorization proxy configuration needs an id and an authorization agent uri.");
                }
                List<Permission> permissions = Permissions(null);
                List<SignInMethod> signInMethods = SignInMethods(null);
                foreach (string permissionId in proxyConfiguration.guestPermissionSet ?? new string[0])
                {
                    CheckKnown(permissions.Exists(permission => permission.id == permissionId), "permission", permissionId);
                }
                foreach (PermissionToSignInMethod entry in proxyConfiguration.permissionToSignInMethodMap ?? new PermissionToSignInMethod[0])
                {
                    CheckKnown(permissions.Exists(permission => permission.id == entry.permissionId), "permission", entry.permissionId);
                    CheckKnown(signInMethods.Exists(method => method.id == entry.signInMethodId), "sign-in method", entry.signInMethodId);
                }
                if (proxyConfiguration.defaultSignInMethod != null)
                {
                    CheckKnown(signInMethods.Exists(method => method.id == proxyConfiguration.defaultSignInMethod), "sign-in method", proxyConfiguration.defaultSignInMethod);
                }
            }
            configuration = proxyConfiguration;
        }

        private static void CheckKnown(bool known, string what, string id)
        {
            if (!known)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "The device has no " + what + " " + id + ".");
            }
        }

        private List<Permission> Permissions(string languageCode)
        {
            List<Permission> permissions = new List<Permission>();
            for (int i = 0; i < DeviceFunctions.GetLength(0); i++)
            {
                permissions.Add(NewPermission(DeviceFunctions[i, 0], Localized.Create("en", DeviceFunctions[i, 1])));
            }
            foreach (TopLevelButtonRecord button in uiConfiguration.Buttons)
            {
                permissions.Add(NewPermission(button.id, Localized.Pick(button.title, languageCode)));
            }
            return permissions;
        }

        private List<SignInMethod> SignInMethods(string languageCode)
        {
            List<SignInMethod> methods = new List<SignInMethod>();
            methods.Add(NewSignInMethod(LocalSignInMethodId, Localized.Create("en", "Local Device")));
            foreach (AuthenticationAgentRecord agent in authentication.Agents)
            {
                LocalizedString name = Localized.Pick(agent.localizedName, languageCode) ?? Localized.Create(languageCode ?? "en", agent.name);
                methods.Add(NewSignInMethod(agent.id, name));
            }
            return methods;
        }

        private static Permission NewPermission(string id, LocalizedString name)
        {
            Permission permission = new Permission();
            permission.id = id;
            permission.name = name == null ? id : name.value;
            permission.localizedName = name;
            return permission;
        }

        private static SignInMethod NewSignInMethod(string id, LocalizedString name)
        {
            SignInMethod method = new SignInMethod();
            method.id = id;
            method.name = name.value;
            method.localizedName = name;
            return method;
        }
    }
}
