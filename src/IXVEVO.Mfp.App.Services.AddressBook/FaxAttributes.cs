namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// Names of the directory attributes that hold a fax contact's display name and fax number.
	/// </summary>
	public class FaxAttributes
	{
		/// <summary>
		/// Gets or sets the attribute holding the contact's display name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the attribute holding the contact's fax number.
		/// </summary>
		public string Fax { get; set; }
	}
}
