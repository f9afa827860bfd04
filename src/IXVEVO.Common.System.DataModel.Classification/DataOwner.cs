namespace IXVEVO.Common.System.DataModel.Classification
{
	/// <summary>
	/// Who owns (writes) the values of a data contract.
	/// </summary>
	public enum DataOwner
	{
		/// <summary>The platform.</summary>
		Platform,

		/// <summary>A service.</summary>
		Service,

		/// <summary>The job intent.</summary>
		Intent,

		/// <summary>The certified domain.</summary>
		CertifiedDomain,

		/// <summary>The DSS.</summary>
		DSS,

		/// <summary>Both the device and the DSS.</summary>
		Both,
	}
}
