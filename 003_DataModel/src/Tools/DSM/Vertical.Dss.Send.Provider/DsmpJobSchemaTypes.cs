using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace IXVEVO.Dss.App.Dsmp.Service
{
	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum colorSettings
	{
		color = 0,
		grayscale = 1
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum credentialsUsed
	{
		mfp_user = 0,
		@default = 1
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[XmlType(AnonymousType = true)]
	public enum email_destinationType
	{
		to = 0,
		cc = 1,
		bcc = 2
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum fileFormat
	{
		pdf = 0,
		tiff = 1,
		mtif = 2,
		jpeg = 3,
		pcl_pb = 4
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum method
	{
		embedded = 0,
		service = 1,
		lan = 2,
		ms = 3,
		internet = 4
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum notification
	{
		off = 0,
		email = 1,
		print = 2
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[XmlType(AnonymousType = true)]
	public enum promptFormat
	{
		@string = 0,
		numeric = 1,
		date = 2,
		time = 3,
		privacy = 4
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum result
	{
		not_sent = 0,
		success = 1,
		smtp_unavailable = 2,
		invalid_from_addr = 3,
		attachment_too_big = 4,
		internal_error = 5,
		job_canceled = 6,
		invalid_address = 7,
		address_book_read_error = 8,
		duplicate = 9,
		invalid_destination = 10,
		notification_missed = 11,
		disabled = 12,
		internal_database_error = 13,
		fax_server_access_failure = 14,
		configuration_error = 15,
		open_remote_file_failure = 16,
		copy_remote_file_failure = 17,
		write_remote_file_failure = 18,
		configuration_warning = 19,
		close_remote_file_failure = 20,
		image_processing_failure = 21,
		local_disk_access_failure = 22,
		fax_server_not_responding = 23,
		access_denied = 24,
		invalid_credentials = 25,
		invalid_path = 26,
		status_unknown = 27
	}

	[Serializable]
	[XmlType(AnonymousType = true)]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum scan_infoSize
	{
		exec = 0,
		ltr = 1,
		legal = 2,
		ledger = 3,
		a5 = 4,
		a4 = 5,
		a3 = 6,
		b5 = 7,
		b4 = 8,
		unknown = 9
	}

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[XmlType(AnonymousType = true)]
	public enum senderAuthenticated
	{
		@true = 0,
		@false = 1
	}

	[Serializable]
	[XmlType(AnonymousType = true)]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	public enum workflow_destinationDestination
	{
		folder = 0,
		ftp = 1,
		printer = 2
	}
}
