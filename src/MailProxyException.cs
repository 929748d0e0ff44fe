using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// Raised for mail server failures so callers can tell them apart from other errors.
    /// </summary>
    public class MailProxyException : Exception
    {
        public MailProxyException()
        {
        }

        public MailProxyException(string message)
            : base(message)
        {
        }

        public MailProxyException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:MailProxyException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">
        /// The <paramref name="info"/> parameter is null.
        /// </exception>
        /// <exception cref="T:System.Runtime.Serialization.SerializationException">
        /// The class name is null or <see cref="P:System.Exception.HResult"/> is zero (0).
        /// </exception>
        public MailProxyException(SerializationInfo info, StreamingContext context) 
            : base(info, context)
        {
	    }
    }
}
