using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using OXPd.Common;

namespace OXPd.Domain.Statistics
{
    /// <summary>
    /// Does the work of StatisticsTranslator: finds each part of a statistics payload
    /// (the xml data the device sent in an XMLElementContainer) with XPath and turns it
    /// into the matching domain class.  A part the payload does not hold comes back null;
    /// a part with a malformed value throws an XPathException.
    /// </summary>
    public class StatisticsTranslatorHelper
    {
        private const string StatisticsNamespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2011/08/18";

        private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        private XMLElementContainer payload;
        private XPathNavigator navigator;
        private XmlNamespaceManager namespaceManager;

        public StatisticsTranslatorHelper(XMLElementContainer payload)
        {
            this.payload = payload;
        }

        /// <summary>
        /// Gathers the payload's elements under one document, so that each part can be
        /// found whether the device sent the whole data element or its parts.
        /// </summary>
        public void SetupTranslation()
        {
            XmlDocument document = new XmlDocument();
            // XmlDocument allows one root element, so the imported elements go under this wrapper;
            // the "//" in each XPath then finds a part at any depth.
            XmlElement container = document.CreateElement("payload");
            document.AppendChild(container);
            // With no elements only the wrapper exists, so every Create method returns null.
            if (payload.Any != null)
            {
                foreach (XmlElement element in payload.Any)
                {
                    container.AppendChild(document.ImportNode(element, true));
                }
            }
            navigator = document.CreateNavigator();
            namespaceManager = new XmlNamespaceManager(navigator.NameTable);
            // Every XPath expression below uses the prefix "s" for the statistics namespace.
            namespaceManager.AddNamespace("s", StatisticsNamespace);
        }

        public ExtendedUserInfo CreateextendedUserInfo()
        {
            return Create<ExtendedUserInfo>("//s:extendedUserInfo");
        }

        public DriverInfo CreateDriverInfo()
        {
            return Create<DriverInfo>("//s:driverInfo");
        }

        public JobInfo CreateJobInfo()
        {
            return Create<JobInfo>("//s:jobInfo");
        }

        public AFaxInInfo CreateFaxInInfo()
        {
            return Create<AFaxInInfo>("//s:aFaxInInfo");
        }

        public AFaxOutInfo CreateFaxOutInfo()
        {
            return Create<AFaxOutInfo>("//s:aFaxOutInfo");
        }

        public EmailInfo CreateEmailInfo()
        {
            return Create<EmailInfo>("//s:emailInfo");
        }

        public HTTPInfo[] CreateHTTPInfos()
        {
            return CreateList<HTTPInfo>("//s:httpInfos");
        }

        public FolderInfo[] CreateFolderInfos()
        {
            return CreateList<FolderInfo>("//s:folderInfos");
        }

        public FTPInfo[] CreateFTPInfos()
        {
            return CreateList<FTPInfo>("//s:ftpInfos");
        }

        public ScanInfo CreateScanInfo()
        {
            return Create<ScanInfo>("//s:scanInfo");
        }

        public PrintInfo CreatePrintInfo()
        {
            return Create<PrintInfo>("//s:printInfo");
        }

        public PrintedSheetDeliveredData CreatePrintedSheetDeliveredData()
        {
            // Selects the element that holds printedSheets and deserializes that parent under its
            // own name.
            return Create<PrintedSheetDeliveredData>("//s:printedSheets/..");
        }

        public ScannedSheetDeliveredData CreateScannedSheetDeliveredData()
        {
            return Create<ScannedSheetDeliveredData>("//s:scannedSheets/..");
        }

        /// <summary>
        /// Deserializes the first element the XPath expression selects, under its own name.
        /// </summary>
        private T Create<T>(string xpath) where T : class
        {
            // Throws NullReferenceException unless SetupTranslation ran first. Only the first
            // match in document order is used.
            XPathNavigator node = navigator.SelectSingleNode(xpath, namespaceManager);
            return node == null ? null : Deserialize<T>(node);
        }

        /// <summary>
        /// Deserializes each item of the list element the XPath expression selects.
        /// </summary>
        private T[] CreateList<T>(string xpath) where T : class
        {
            XPathNavigator list = navigator.SelectSingleNode(xpath, namespaceManager);
            if (list == null)
            {
                return null;
            }
            List<T> items = new List<T>();
            // Every child element becomes a T whatever its name; a list with no children gives an
            // empty array, not null.
            XPathNodeIterator children = list.SelectChildren(XPathNodeType.Element);
            while (children.MoveNext())
            {
                items.Add(Deserialize<T>(children.Current));
            }
            return items.ToArray();
        }

        private static T Deserialize<T>(XPathNavigator node)
        {
            XmlSerializer serializer;
            // An XmlSerializer built with a root override is not cached by the framework, and each
            // one loads a new generated assembly; this key keeps one per type and element name.
            string key = typeof(T).AssemblyQualifiedName + "\n" + node.LocalName + "\n" + node.NamespaceURI;
            // The cache is static and shared by all instances and threads.
            lock (serializers)
            {
                if (!serializers.TryGetValue(key, out serializer))
                {
                    // Overriding the root lets T read an element whose name differs from T's own
                    // root name.
                    XmlRootAttribute root = new XmlRootAttribute(node.LocalName);
                    root.Namespace = node.NamespaceURI;
                    serializer = new XmlSerializer(typeof(T), root);
                    serializers.Add(key, serializer);
                }
            }
            // ReadSubtree limits the reader to the selected element.
            using (XmlReader reader = node.ReadSubtree())
            {
                try
                {
                    return (T)serializer.Deserialize(reader);
                }
                catch (InvalidOperationException e)
                {
                    // A malformed value: thrown as the XPathException StatisticsTranslator turns into its own.
                    throw new XPathException(e.Message, e);
                }
            }
        }
    }
}
