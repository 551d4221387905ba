using System;

namespace SYRIVO.Sdk.Core
{
    /// <summary>
    /// Argument checks made before a request is sent to a service.
    /// </summary>
    public static class ParameterValidation
    {
        /// <summary>
        ///     Throws an ArgumentNullException naming the parameter when the value is null.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public static void CheckNotNull(string name, object value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        ///     Throws an ArgumentNullException for a null string and an ArgumentException for an
        ///     empty one.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public static void Validate(string name, string value)
        {
            CheckNotNull(name, value);
            if (value.Length == 0)
            {
                throw new ArgumentException("The value must not be empty.", name);
            }
        }

        /// <summary>
        ///     Throws an ArgumentNullException naming the parameter when the value is null.
        /// </summary>
        /// <param name="name">Name of the parameter.</param>
        /// <param name="value">Value of the parameter.</param>
        public static void Validate(string name, object value)
        {
            CheckNotNull(name, value);
        }
    }
}
