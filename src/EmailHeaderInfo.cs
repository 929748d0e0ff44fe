/*
 * Serializable data holder that pairs a message UIDL string with its received DateTime. Both are
 * plain get/set properties with no validation, and the parameterless constructor leaves UIDL null
 * and ReceivedDate at DateTime.MinValue.
 */
using System;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    [Serializable]
    public class EmailHeaderInfo
    {
        #region Instance Variables

        private String _uidl;
        private DateTime _receivedDate;

        #endregion

        #region Constructors
        public EmailHeaderInfo()
        {
        }

        /// <summary>
        /// Assigns through the properties, so a null or empty uidl is stored exactly as given.
        /// </summary>
        public EmailHeaderInfo(String uidl, DateTime receivedDate)
        {
            UIDL = uidl;
            ReceivedDate = receivedDate;
        }
        #endregion

        #region Instance Properties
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
        #endregion
    }
}
