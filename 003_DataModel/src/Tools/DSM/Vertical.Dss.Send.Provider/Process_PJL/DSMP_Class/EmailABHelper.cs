/*
 * Keeps an email/fax address book instance and a flag, false at start, for this disposable partial
 * helper.
 */
using System;
using IXVEVO.Mfp.App.Services.AddressBook;

namespace IXVEVO.Dss.App.Dsmp.Service
{
	internal partial class EmailABHelper : IDisposable
	{
	
		#region Private member fields
		private EmailFaxAddressBook emailFaxAddressBook;
		private bool emailFaxOpen = false;		
		#endregion
	}
}
