#region using directives

using System;
using System.Runtime.Serialization;

#endregion

namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// EmailCaptureException.
    /// </summary>
    [Serializable]
    public class EmailCaptureException : ApplicationException
    {
        #region Public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailCaptureException"/> class.
        /// </summary>
        public EmailCaptureException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailCaptureException"/> class.
        /// </summary>
        public EmailCaptureException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailCaptureException"/> class.
        /// </summary>
        public EmailCaptureException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailCaptureException"/> class.
        /// </summary>
        protected EmailCaptureException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
