namespace IXVEVO.Dss.App.Dsmp.Framework
{
    /// <summary>
    /// Base class of both sides of the legacy MFP protocol (DSMP, TCP port DsmpTypes.DsmpPort);
    /// the server side is DsmpServerBase.
    /// </summary>
    public abstract class DsmpBase
    {
    }
}
