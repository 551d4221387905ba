using System;

namespace SYRIVO.Sdk.Core
{
    /// <summary>
    /// Where the SDK finds its services.
    /// </summary>
    public static class Configuration
    {
        /// <summary>
        ///     Returns the address of a service: the base address from SYRIVO_SDK_ENDPOINT followed
        ///     by the service name. The variable holds e.g. http://127.0.0.1:8080/
        /// </summary>
        /// <param name="serviceName">Name of the service, e.g. SessionConferencing.</param>
        public static string resolveServiceEndpoint(string serviceName)
        {
            return Environment.GetEnvironmentVariable("SYRIVO_SDK_ENDPOINT") + serviceName;
        }
    }
}
