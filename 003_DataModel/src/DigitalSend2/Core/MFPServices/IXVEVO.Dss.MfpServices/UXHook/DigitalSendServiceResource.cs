/*
 * Declares the Digital Send service resource, marked with an UnmanagedComponent attribute tied to
 * application initialization; it keeps its XML namespaces and the resource selector it supports.
 */
using System;
using IXVEVO.Common.System.Components;
using IXVEVO.Common.System.Diagnostics;
using IXVEVO.Mfp.App.Web.Services.Framework.Resource;

namespace IXVEVO.Dss.App.Web.Services
{
    [UnmanagedComponent(AddMfpRequest.Namespace, ComponentCreation.ApplicationInitialized)]
    public class DigitalSendServiceResource : ResourceBase
    {
        private static string uri;
        private System.Xml.Serialization.XmlSerializerNamespaces namespaces;
        private ResourceSelector supportedResourceSelector;

        public ResourceSelector SupportedResourceSelector { get; }

        public static string Uri { get; }
    }
}
