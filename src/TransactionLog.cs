/*
 * Serializable record that links a message UIDL to a TransactionStatus, the id of the email
 * capture folder it belongs to and its received date. All four values are plain properties with no
 * validation.
 */
using System;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    [Serializable]
    public class TransactionLog
    {
        #region Instance Variables
        private TransactionStatus _status;
        private String _uidl;
        private DateTime _receivedDate;
        private Guid _emailCaptureFolderId;
        #endregion

        #region Constructors

        public TransactionLog()
        {
        }

        /// <summary>
        /// Assigns through the properties; the order of these assignments has no effect because the
        /// setters only store their values.
        /// </summary>
        public TransactionLog(String uidl, TransactionStatus status, Guid emailCaptureFolderId, DateTime receivedDate)
        {
            Status = status;
            UIDL = uidl;
            EmailCaptureFolderId = emailCaptureFolderId;
            ReceivedDate = receivedDate;
        }

        /// <summary>
        /// Chains to the four-argument constructor with DateTime.MinValue. A log built without a
        /// date therefore reports MinValue, the same value the parameterless constructor leaves in
        /// ReceivedDate.
        /// </summary>
        public TransactionLog(String uidl, TransactionStatus status, Guid emailCaptureFolderId)
            : this(uidl, status, emailCaptureFolderId, DateTime.MinValue)
        {
        }
        #endregion

        #region Instance Properties
        public TransactionStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public String UIDL
        {
            get { return _uidl; }
            set { _uidl = value; }
        }

        public DateTime ReceivedDate
        {
            get { return _receivedDate; }
            set { _receivedDate = value; }
        }

        public Guid EmailCaptureFolderId
        {
            get { return _emailCaptureFolderId; }
            set { _emailCaptureFolderId = value; }
        }
        #endregion
    }
}
