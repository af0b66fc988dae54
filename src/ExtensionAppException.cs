/*
 * An exception that pairs a message and an optional inner exception with an integer error code.
 */
using System;

namespace Calbevex.Personalization
{
    public class ExtensionAppException : Exception
    {
        public int ErrorCode { get; private set; }

        /// <summary>
        /// Chains to the three-argument constructor with a null inner exception, so ErrorCode is
        /// set in one place.
        /// </summary>
        public ExtensionAppException(int errorCode, string message) : this(errorCode, message, null)
        {
            
        }

        public ExtensionAppException(int errorCode, string message, Exception innerException) : base(message,
            innerException)
        {
            ErrorCode = errorCode;
        }
    }
}
