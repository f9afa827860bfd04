/*
 * Checks HPRoman8Encoding: accented text round trips at one byte per character, and characters and
 * bytes without a mapping become question marks. Every name finds one shared instance regardless
 * of case, and SNMP variables decode BER octet strings with it.
 */
using System;
using IXVEVO.Dss.App.DeviceDiscovery.Communication;
using IXVEVO.Dss.App.DeviceDiscovery.Communication.Protocol.Snmp;
using Xunit;

namespace IXVEVO.Dss.App.Tests.DeviceDiscovery
{
	/// <summary>
	/// HP Roman-8, the character set of strings HP devices report over SNMP.
	/// </summary>
	public class HPRoman8EncodingTests
	{
		[Fact]
		public void Encoding_RoundTripsAccentedText()
		{
			HPRoman8Encoding roman8 = HPRoman8Encoding.GetEncoding("hp-roman8");
			const string text = "Scan vers dossier: Résumé à Zürich, Ñandú, Ø ß £";

			byte[] bytes = roman8.GetBytes(text);

			Assert.Equal(text.Length, bytes.Length);
			Assert.Equal(0xC5, bytes[text.IndexOf('é')]);
			Assert.Equal(text, roman8.GetString(bytes));
		}

		[Fact]
		public void Encoding_MapsWhatHasNoMappingToQuestionMark()
		{
			HPRoman8Encoding roman8 = HPRoman8Encoding.GetEncoding("r8");

			Assert.Equal(new byte[] { (byte)'?', (byte)'A' }, roman8.GetBytes("€A"));
			Assert.Equal("?", roman8.GetString(new byte[] { 0xFF }));
		}

		[Fact]
		public void GetEncoding_FindsAllNamesIgnoringCaseAndRefusesOthers()
		{
			// Reference equality across different casings shows that lookup returns a shared
			// instance rather than a new encoding per call.
			Assert.Same(HPRoman8Encoding.GetEncoding("ROMAN8"), HPRoman8Encoding.GetEncoding("roman8"));
			Assert.Equal("hp-roman8", HPRoman8Encoding.GetEncoding("hp-roman8").Name);
			Assert.Throws<ArgumentException>(() => HPRoman8Encoding.GetEncoding("latin1"));
		}

		[Fact]
		public void AsnOctetString_DecodesBerOctetStringsAsRoman8AndRefusesOtherTypes()
		{
			// The first byte is the BER tag for an octet string and the second is the content
			// length, 3, so only the last three bytes are text. With the integer tag, the string
			// property throws instead.
			var snmpVar = new SnmpVar { ValueBytes = new byte[] { 0x04, 0x03, 0x43, 0xC5, 0x21 } };

			Assert.Equal("Cé!", snmpVar.AsnOctetStringToString);
			Assert.Equal(new byte[] { 0x43, 0xC5, 0x21 }, snmpVar.AsnOctetStringToByteArray);
			Assert.Throws<InvalidOperationException>(() => new SnmpVar { ValueBytes = new byte[] { 0x02, 0x01, 0x05 } }.AsnOctetStringToString);
		}
	}
}
