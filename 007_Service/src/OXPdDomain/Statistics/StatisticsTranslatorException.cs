using System;

namespace OXPd.Domain.Statistics
{
    /// <summary>
    /// Thrown by StatisticsTranslator when a statistics payload cannot be translated
    /// into the domain classes; the original failure is kept as the inner exception.
    /// </summary>
    public class StatisticsTranslatorException : Exception
    {
        public StatisticsTranslatorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
