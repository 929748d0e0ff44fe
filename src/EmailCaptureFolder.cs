using System;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// Email Capture folder object.
    /// </summary>
    [Serializable]
    [Item("EmailCaptureFolder")]
    public class EmailCaptureFolder : ObjectBase
    {
        /// <summary>
        /// Email address associated with a particular folder.  If an email arrvies in a folder
        /// it will be assigned this email address.
        /// </summary>
        [Field("EmailAddress")]
        private string m_emailAddress;

        /// <summary>
        /// The name of the folder.  This can be the name for the email address
        /// or the name of the folder that all messages that match this will be forwarded to.
        /// </summary>
        [Field("FolderName")]
        private string m_folderName;

        /// <summary>
        /// Email address associated with a particular folder.  If an email arrvies in a folder
        /// it will be assigned this email address.
        /// </summary>
        public string EmailAddress
        {
            get { return m_emailAddress; }
            // Addresses are stored lower-cased with invariant culture, so lookups by address
            // ignore case and do not change with the server's locale. Null is kept as null rather
            // than being turned into an empty string.
            set { m_emailAddress = value == null ? null : value.ToLowerInvariant(); }
        }

        /// <summary>
        /// The name of the folder.  This can be the name for the email address
        /// or the name of the folder that all messages that match this will be forwarded to.
        /// </summary>
        public string FolderName
        {
            get { return m_folderName; }
            // Folder names follow the same rule as addresses: lower-cased with invariant culture
            // and null preserved. Matching on the name is therefore case-insensitive, and the
            // original casing is not kept.
            set { m_folderName = value == null ? null : value.ToLowerInvariant(); }
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        public EmailCaptureFolder()
            : base()
        {
        }
    }
}
