/*
 * Holds a single compile-time role name constant in a static class that cannot be instantiated.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Common
{
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Security.Principal;
    using System.ServiceModel.Configuration;

    public static class ServiceCallHelpers
    {
        public const string DefaultRole = "admin";

    }
}
