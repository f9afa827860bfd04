namespace IXVEVO.Mfp.App.Services.AddressBook
{
	/// <summary>
	/// Names of the directory attributes that hold an e-mail contact's display name and address.
	/// </summary>
	public class EmailAttributes
	{
		/// <summary>
		/// Gets or sets the attribute holding the contact's display name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the attribute holding the contact's e-mail address.
		/// </summary>
		public string Email { get; set; }
	}
}
