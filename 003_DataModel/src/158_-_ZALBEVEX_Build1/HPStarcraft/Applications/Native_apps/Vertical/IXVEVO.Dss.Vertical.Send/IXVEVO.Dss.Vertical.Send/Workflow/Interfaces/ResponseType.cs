namespace IXVEVO.Dss.App.WorkflowTree
{
    /// <summary>
    /// Kind of response a workflow prompt asks the user for (the DSS prompt types string, numeric, date and time).
    /// </summary>
    public enum ResponseType
    {
        /// <summary>No ticket says what the prompt asks for.</summary>
        Unknown,
        /// <summary>Text.</summary>
        String,
        /// <summary>A number.</summary>
        Numeric,
        /// <summary>A date.</summary>
        Date,
        /// <summary>A time of day.</summary>
        Time
    }
}
