namespace IXVEVO.Dss.App.WorkflowTree
{ 
    /// <summary>
    /// The members have no explicit values, so their numbers follow declaration order; add new
    /// members only at the end.
    /// </summary>
    public enum DateFormatType
    {
        MonthFirstSlashes,
        DayFirstSlashes,
        YearFirstSlashes,        
        MonthFirstDashes,
        DayFirstDashes,
        YearFirstDashes,
        ShortFormat,
        LongFormat
    }
    
    public class DatePrompt : Prompt
    {
        /// <summary>
        /// Key name for lookup of UseCurrentDate configuration value
        /// </summary>
        public const string CurrentDate = "UseCurrentDate";

        /// <summary>
        /// Key name for lookup of ShortDateFormat configuration value
        /// </summary>
        public const string ShortDateFormat = "ShortDateFormat";

        /// <summary>
        /// Key name for lookup of LongDateFormat configuration value
        /// </summary>
        public const string LongDateFormat = "LongDateFormat";
    }
}
