/*
 * Flattens an exception chain into one multi-line string for reporting. At each level it also adds
 * the SOAP fault code, subcode and reason when that level is a FaultException.
 */
using System;
using System.ServiceModel;
using System.Text;

namespace OXPd.Faults
{
    public class Helpers
    {
        /// <summary>
        /// Gets the details of a given soap exception.
        /// </summary>
        /// <param name="e">exception</param>
        /// <returns>detailed message</returns>
        public static string GetSoapExceptionDetails(System.Exception e)
        {
            StringBuilder soapMessage = new StringBuilder();
            soapMessage.AppendLine(e.Message);

            if (e is System.ServiceModel.FaultException)
            {
                FaultException fe = e as FaultException;
                if (fe.Code != null)
                {
                    soapMessage.AppendLine("Fault Code: " + fe.Code.Name);
                }

                if (fe.Code.SubCode != null)
                {
                    soapMessage.AppendLine("Fault SubCode: " + fe.Code.SubCode.Name);
                }

                if (fe.Reason != null)
                {
                    soapMessage.AppendLine("Fault Reason: " + fe.Reason);
                }
            }

            // Recurses once per inner exception, so the whole chain is walked. An outer message A
            // over an inner B gives "A", then "--InnerException:B" followed by two line breaks,
            // since both levels append a newline.
            if (e.InnerException != null)
            {
                // Append InnerExceptions.
                soapMessage.AppendLine("--InnerException:" + GetSoapExceptionDetails(e.InnerException));
            }

            return soapMessage.ToString();
        }
    }
}
