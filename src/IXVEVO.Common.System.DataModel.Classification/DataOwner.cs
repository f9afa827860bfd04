namespace IXVEVO.Common.System.DataModel.Classification
{
    /// <summary>
    /// Who owns (writes) the data of a data contract.
    /// </summary>
    public enum DataOwner
    {
        Platform,
        Intent,
        DSS,
        CertifiedDomain,
        Both,
        Service
    }
}
