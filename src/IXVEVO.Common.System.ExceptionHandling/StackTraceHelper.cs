using System;
using System.IO;

namespace IXVEVO.Common.System.ExceptionHandling
{
    /// <summary>
    /// Builds error messages that carry where an exception came from.
    /// </summary>
    public static class StackTraceHelper
    {
        /// <summary>
        /// The message, followed by the exception's message, the first line of its stack trace and
        /// the message of its inner exception, if any.
        /// </summary>
        /// <param name="exception">the exception caught</param>
        /// <param name="message">what was being done</param>
        public static string AppendFirstStackTraceLineAndInnerException(Exception exception, string message)
        {
            string text = message + ": " + exception.Message;
            if (exception.StackTrace != null)
            {
                text += " " + new StringReader(exception.StackTrace).ReadLine().Trim();
            }
            if (exception.InnerException != null)
            {
                text += " (inner: " + exception.InnerException.Message + ")";
            }
            return text;
        }
    }
}
