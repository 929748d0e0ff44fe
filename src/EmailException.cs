#region using directives

using System;
using System.Runtime.Serialization;

#endregion


namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// Signifies that there was an error sending an email.
    /// </summary>
    [Serializable]
    public class EmailException : ApplicationException
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailException"/> class.
        /// </summary>
        public EmailException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailException"/> class.
        /// </summary>
        public EmailException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailException"/> class.
        /// </summary>
        public EmailException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailException"/> class.
        /// </summary>
        public EmailException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
