using System;

namespace IXVEVO.Dss.App.Dsmp.Service
{
    /// <summary>
    /// Helper class for Folder AB functions
    /// </summary>
    internal partial class FolderABHelper : IDisposable
    {
    }
}
