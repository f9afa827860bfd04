// Lets the xunit tests reach the library's internal helpers (e.g. TemplateSupportedDeviceModelsConfigReader).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("IXVEVO.Dss.App.Tests")]
