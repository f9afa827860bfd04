/*
 * Turns byte arrays into short text for logs and display. One helper decodes the bytes as ASCII
 * and maps null to an empty string. The other summarizes the array as its length plus an MD5
 * digest, and maps null to the word null.
 */
namespace OXPd.Common
{
	using System.Linq;
	using System.Text;
	using System.Security.Cryptography;

	public class ByteArrayHelpers
	{

		public static string ByteArrayToString(byte[] data)
		{
			if (data == null)
			{
				return string.Empty;
			}
			else
			{
				string stringdata;
				ASCIIEncoding encoding = new ASCIIEncoding();
				stringdata = encoding.GetString(data);
				return stringdata;
			}
		}

		public static string ByteArraySize(byte[] data)
		{
			if (data == null)
			{
				return "null";
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("[len=");
			stringBuilder.Append(data.Length);
			stringBuilder.Append(" MD5=");
			byte[] hash = new MD5CryptoServiceProvider().ComputeHash(data);
			// Each digest byte becomes two uppercase hex digits, so the 16-byte MD5 digest always
			// adds 32 characters before the closing bracket.
			foreach (byte b in hash)
			{
				stringBuilder.Append(b.ToString("X2"));
			}
			stringBuilder.Append("]");
			return stringBuilder.ToString();
		}
	}
}
