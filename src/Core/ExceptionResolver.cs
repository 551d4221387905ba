using System;
using System.Web.Services.Protocols;

namespace SYRIVO.Sdk.Core
{
    /// <summary>
    /// Turns a SOAP fault from a service into the exception that the SDK raises.
    /// </summary>
    public sealed class ExceptionResolver
    {
        private static readonly ExceptionResolver instance = new ExceptionResolver();

        /// <summary>
        /// The one resolver of the SDK.
        /// </summary>
        public static ExceptionResolver Instance
        {
            get { return instance; }
        }

        private ExceptionResolver()
        {
        }

        /// <summary>
        ///     Derives the exception to raise for a SOAP fault: it carries the fault's message and
        ///     keeps the fault as its inner exception.
        /// </summary>
        /// <param name="exception">The fault raised by the SOAP client.</param>
        public Exception DeriveException(SoapException exception)
        {
            return new Exception(exception.Message, exception);
        }
    }
}
