/*
 * Holds the SQL text for reading job sizes, job log rows and device rows.
 */
namespace IXVEVO.Dss.App.DssLogManager
{
    public class Constants
    {
        /// <summary>
        /// CAST to float makes the division floating point, dividing by 1048576 (1024 × 1024) turns
        /// a byte count into megabytes, and ROUND keeps two decimals, so 1572864 becomes 1.5 and
        /// 1000000 becomes 0.95.
        /// </summary>
        public const string JobSizeCommand = "select JobID, (ROUND( CAST(DeliveredFileSize AS float) / 1048576.0,2)) as Size from DssAttachmentSettings";

        /// <summary>
        /// Reads 24 named columns from DssJobLogMaster with no WHERE clause, so every row is
        /// returned; the embedded line breaks, spaces and tab are only whitespace to SQL.
        /// </summary>
        public const string AllJobCommand = "SELECT [JobID]\r\n                                      ,[ParentJobID]      \r\n                                      ,[DeviceID]                                \r\n                                      ,[DeviceSerialNumber]\r\n                                      ,[DeviceModel]\r\n                                      ,[DssSoftwareVersion]\r\n                                      ,[DssInstanceID]\r\n                                      ,[ProcessedBy]\r\n                                      ,[UserName]\r\n                                      ,[JobType]\r\n                                      ,[JobCompletionStatus]\r\n                                      ,[MetadataFileName]\r\n                                      ,[ColorCode]\r\n                                      ,[FileType]\r\n                                      ,[AuthenticationType]\r\n                                      ,[ScannedPages]\r\n                                      ,[PaperSize]\r\n                                      ,[ScanResolution]\r\n                                      ,[ScanOrientation]\r\n                                      ,[UnitOfMeasure]\r\n                                      ,[NotificationCondition]\r\n                                      ,[NotificationMethod]\r\n                                      ,[CompletionTime]\r\n                                      ,[CompletionText]\t\r\n                                  FROM [dbo].[DssJobLogMaster]";

        /// <summary>
        /// Reads five columns from DssDeviceMaster, again with no filter, so every row comes back.
        /// </summary>
        public const string AllDeviceCommand = "SELECT [NetworkID]\r\n                                              ,[DeviceID]\r\n                                              ,[IsJedi]\r\n                                              ,[DeviceName]\r\n                                              ,[DeviceModel]\r\n                                          FROM [dbo].[DssDeviceMaster]";
    }
}
