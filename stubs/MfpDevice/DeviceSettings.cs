// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Specialized;
using OXPd.Service.Accessories;

namespace MfpDevice
{
    /// <summary>
    /// The settings of the stand-in device: the port it listens on (always on 127.0.0.1),
    /// its admin password, its identity, and what its scanner and USB port hold.
    /// </summary>
    public class DeviceSettings
    {
        public int Port = 57627;
        public string AdminPassword = "";
        public string ModelName = "";
        public string ProductNumber = "";
        public string SerialNumber = "";
        public string FormatterSerialNumber = "";
        public string FirmwareVersion = "";
        public string HostName = "localhost";
        public string MacAddress = "";
        public string MachineName = "";
        public string DeviceLocation = "";
        public string AssetNumber = "";
        public string CompanyName = "";
        public string CompanyContact = "";
        public string Language = "en";
        public uint ButtonIconSize = 72;
        public bool IsColor = true;
        public string LookAndFeel = "WJ4.0";
        /// <summary>
        /// A real device counts the sheets loaded in its feeder; this stub always reports a
        /// configured number, which is 3 unless appSettings sets PagesInAdf.
        /// </summary>
        public int PagesInAdf = 3;
        public int MillisecondsPerImage = 500;
        public Accessory[] Accessories = new Accessory[0];

        /// <summary>
        /// Reads the settings from appSettings, then lets "-port N" and "-adminPassword X"
        /// on the command line override them.
        /// </summary>
        public static DeviceSettings Load(NameValueCollection appSettings, string[] args)
        {
            DeviceSettings settings = new DeviceSettings();
            settings.Port = int.Parse(appSettings["Port"] ?? settings.Port.ToString());
            settings.AdminPassword = appSettings["AdminPassword"] ?? settings.AdminPassword;
            settings.ModelName = appSettings["ModelName"] ?? settings.ModelName;
            settings.ProductNumber = appSettings["ProductNumber"] ?? settings.ProductNumber;
            settings.SerialNumber = appSettings["SerialNumber"] ?? settings.SerialNumber;
            settings.FormatterSerialNumber = appSettings["FormatterSerialNumber"] ?? settings.FormatterSerialNumber;
            settings.FirmwareVersion = appSettings["FirmwareVersion"] ?? settings.FirmwareVersion;
            settings.HostName = appSettings["HostName"] ?? settings.HostName;
            settings.MacAddress = appSettings["MacAddress"] ?? settings.MacAddress;
            settings.MachineName = appSettings["MachineName"] ?? settings.MachineName;
            settings.DeviceLocation = appSettings["DeviceLocation"] ?? settings.DeviceLocation;
            settings.AssetNumber = appSettings["AssetNumber"] ?? settings.AssetNumber;
            settings.CompanyName = appSettings["CompanyName"] ?? settings.CompanyName;
            settings.CompanyContact = appSettings["CompanyContact"] ?? settings.CompanyContact;
            settings.Language = appSettings["Language"] ?? settings.Language;
            settings.ButtonIconSize = uint.Parse(appSettings["ButtonIconSize"] ?? settings.ButtonIconSize.ToString());
            settings.IsColor = bool.Parse(appSettings["IsColor"] ?? settings.IsColor.ToString());
            settings.LookAndFeel = appSettings["LookAndFeel"] ?? settings.LookAndFeel;
            settings.PagesInAdf = int.Parse(appSettings["PagesInAdf"] ?? settings.PagesInAdf.ToString());
            settings.MillisecondsPerImage = int.Parse(appSettings["MillisecondsPerImage"] ?? settings.MillisecondsPerImage.ToString());
            if (appSettings["Accessory"] != null)
            {
                settings.Accessories = new Accessory[] { ParseAccessory(appSettings["Accessory"]) };
            }
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "-port")
                {
                    settings.Port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "-adminPassword")
                {
                    settings.AdminPassword = args[i + 1];
                }
                else
                {
                    throw new ArgumentException("Unknown option " + args[i] + "; known are -port N and -adminPassword X");
                }
            }
            return settings;
        }

        /// <summary>
        /// Reads "vendorId,productId,serialNumber,description,manufacturer,class" (decimal ids).
        /// </summary>
        public static Accessory ParseAccessory(string text)
        {
            string[] parts = text.Split(',');
            Accessory accessory = new Accessory();
            accessory.vendorId = ushort.Parse(parts[0]);
            accessory.productId = ushort.Parse(parts[1]);
            accessory.serialNumber = parts[2];
            accessory.description = parts[3];
            accessory.manufacturer = parts[4];
            accessory.accessoryClass = (AccessoryClass)Enum.Parse(typeof(AccessoryClass), parts[5]);
            return accessory;
        }
    }
}
