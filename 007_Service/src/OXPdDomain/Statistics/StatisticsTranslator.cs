/*
 * Turns an XML statistics payload into typed objects: a full JobStatisticsData, or the data for a
 * printed or scanned sheet delivery. Each entry point builds a new StatisticsTranslatorHelper over
 * the payload, calls SetupTranslation before any Create method, and returns what the helper
 * builds. An XPathException from any step is wrapped in a StatisticsTranslatorException, while
 * other exceptions pass through unchanged.
 */
using System.Xml.XPath;
using OXPd.Common;

namespace OXPd.Domain.Statistics
{
    /// <summary>
    /// This class maps an XMLElementContainer payload (containing the xml data)
    /// into the concrete domain classes JobStatisticsData or
    /// PrintedSheetDeliveredData (or ScannedSheetDeliveredData).
    /// </summary>
    public class StatisticsTranslator
    {
        public static JobStatisticsData GetJobStatisticsData(XMLElementContainer payload) 
        {
            try
            {
                JobStatisticsData jobStatisticsData = new JobStatisticsData();

                StatisticsTranslatorHelper helper = new StatisticsTranslatorHelper(payload);
                // SetupTranslation comes before all the Create calls, in this method and in the
                // two below.
                helper.SetupTranslation();

                // Each section of the result is filled by its own Create call. A failure in any
                // one of them abandons the whole object, since nothing partial is returned.
                jobStatisticsData.extendedUserInfo = helper.CreateextendedUserInfo();
                jobStatisticsData.driverInfo = helper.CreateDriverInfo();
                jobStatisticsData.jobInfo = helper.CreateJobInfo();
                jobStatisticsData.aFaxInInfo = helper.CreateFaxInInfo();
                jobStatisticsData.aFaxOutInfo = helper.CreateFaxOutInfo();
                jobStatisticsData.emailInfo = helper.CreateEmailInfo();
                jobStatisticsData.httpInfos = helper.CreateHTTPInfos();
                jobStatisticsData.folderInfos = helper.CreateFolderInfos();
                jobStatisticsData.ftpInfos = helper.CreateFTPInfos();
                jobStatisticsData.scanInfo = helper.CreateScanInfo();
                jobStatisticsData.printInfo = helper.CreatePrintInfo();

                return jobStatisticsData;
            }
            catch(XPathException e)
            {
                // Only XPathException is wrapped, and the original is kept as the inner exception,
                // so callers can catch one exception type for XPath failures.
                StatisticsTranslatorException newException = new StatisticsTranslatorException("XPathException",e);
                throw newException;
            }
        }//End of GetJobStatisticsData.


        public static PrintedSheetDeliveredData GetPrintedSheetDeliveredData(XMLElementContainer payload)
        {
            try
            {
                // A new helper per call means no state is shared between translations.
                StatisticsTranslatorHelper helper = new StatisticsTranslatorHelper(payload);
                helper.SetupTranslation();

                PrintedSheetDeliveredData printedSheetDeliveredData = helper.CreatePrintedSheetDeliveredData();

                return printedSheetDeliveredData;
            }
            catch (XPathException e)
            {
                StatisticsTranslatorException newException = new StatisticsTranslatorException("XPathException", e);
                throw newException;
            }
        }

        public static ScannedSheetDeliveredData GetScannedSheetDeliveredData(XMLElementContainer payload)
        {
            try
            {
                // Follows the printed-sheet path but builds scanned-sheet data.
                StatisticsTranslatorHelper helper = new StatisticsTranslatorHelper(payload);
                helper.SetupTranslation();

                ScannedSheetDeliveredData scannedSheetDeliveredData = helper.CreateScannedSheetDeliveredData();

                return scannedSheetDeliveredData;
            }
            catch (XPathException e)
            {
                StatisticsTranslatorException newException = new StatisticsTranslatorException("XPathException", e);
                throw newException;
            }
        }
    }
}
