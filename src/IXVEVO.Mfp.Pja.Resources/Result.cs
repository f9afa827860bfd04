using System;

namespace IXVEVO.Mfp.Pja.Resources
{
    /// <summary>
    /// Result a resource returns for its part of a job; device-specific results derive from it.
    /// </summary>
    [Serializable]
    public class Result
    {
    }
}
