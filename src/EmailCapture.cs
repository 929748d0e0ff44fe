#region using directives

using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.Utils.Common;

#endregion

namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// EmailCapture.
    /// </summary>
    [Serializable]
    [Item("EmailCapture")]
    public sealed class EmailCapture : ObjectBase, IEquatable<EmailCapture>
    {
        #region Fields

        private string                 m_uidl;
        private DateTime               m_receivedDate;
        private DownloadStatus         m_status;
        private Guid                   m_EmailCaptureFolderId;
        private long                   m_size;
        private IList<string>          m_EmailFiles;

        #endregion

        #region Public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailCapture"/> class.
        /// </summary>
        public EmailCapture()
        {
            // New captures begin with no download status. Processing is expected to move Status on
            // from None.
            Status      = DownloadStatus.None;
            // Timestamp starts at the SQL Server datetime minimum, not DateTime.MinValue, because
            // DateTime.MinValue lies outside the range a SQL datetime column accepts and would
            // fail when saved.
            Timestamp   = SqlDateTime.MinValue.Value;
            // EmailFiles starts as an empty list so new captures can be added to at once. The
            // setter still accepts null, which is why equality guards against a null list.
            EmailFiles  = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailCapture"/> class.
        /// </summary>
        public EmailCapture(string uidl, DateTime receivedDate)
            : this()
        {
            // The server identifier is stored as given, including null or empty, and no check is
            // made here for duplicates against other captures.
            UIDL            = uidl;
            ReceivedDate    = receivedDate;
        }

        /// <summary>
        /// Unique identifier from the POP3 server.
        /// </summary>
        [Field("UIDL")]
        public string UIDL
        {
            get { return m_uidl; }
            set { m_uidl = value; }
        }

        /// <summary>
        /// The date the capture was recorded.
        /// </summary>
        [Field("ReceivedDate")]
        public DateTime ReceivedDate
        {
            get { return m_receivedDate; }
            set { m_receivedDate = value; }
        }

        /// <summary>
        /// The status of the capture in the processing.
        /// </summary>
        [Field("Status", Type = typeof(DownloadStatus))]
        public DownloadStatus Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

        /// <summary>
        /// Gets/sets the EmailCaptureFolderid associated with the emailcapture object.
        /// </summary>
        /// <value>The EmailCaptureFolder id.</value>
        [Field("EmailCaptureFolderId")]
        public Guid EmailCaptureFolderId
        {
            get { return m_EmailCaptureFolderId; }
            set { m_EmailCaptureFolderId = value; }
        }

        /// <summary>
        /// Size of the email in bytes
        /// </summary>
        [Field("Size")]
        public long Size
        {
            get { return m_size; }
            set { m_size = value; }
        }

        /// <summary>
        /// Gets or sets the email files
        /// </summary>
        public IList<string> EmailFiles
        {
            get { return m_EmailFiles; }
            set { m_EmailFiles = value; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="EmailCapture"/> object is equal to the current object.
        /// </summary>
        /// <param name="other">The <see cref="EmailCapture"/> object to compare with the current object.</param>
        /// <returns>True, if the specified <see cref="EmailCapture"/> object is equal to the current object; otherwise, false.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "The arguement is Null checked")]
        public bool Equals(EmailCapture other)
        {
            // The same-instance check comes first so comparing an object with itself skips the
            // field-by-field work.
            if (object.ReferenceEquals(other, this))
            {
                return true;
            }

            // This resolves to the overloaded equality operator, which settles null through
            // reference checks alone, so it does not call back into Equals and cannot recurse.
            if (other == null)
            {
                return false;
            }

            // Equality covers every persisted field plus the ObjectBase bookkeeping (Id,
            // Timestamp, Version, IsRemoved). Two captures of the same message therefore differ
            // once either has been saved or re-versioned. EmailFiles is compared by content
            // through IsListEqual rather than by list reference.
            return Id                   == other.Id &&
                   UIDL                 == other.UIDL &&
                   ReceivedDate         == other.ReceivedDate &&
                   Status               == other.Status &&
                   EmailCaptureFolderId == other.EmailCaptureFolderId &&
                   EquatableUtils.IsListEqual(EmailFiles, other.EmailFiles) &&
                   Size                 == other.Size &&
                   Timestamp            == other.Timestamp &&
                   Version              == other.Version &&
                   IsRemoved            == other.IsRemoved;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object"/> is equal to the current object.
        /// </summary>
        /// <param name="obj">The <see cref="Object"/> to compare with the current object.</param>
        /// <returns>True, if the specified <see cref="Object"/> is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            // Only an exact EmailCapture type counts as equal. Because the class is sealed, this
            // just rules out unrelated types before the cast.
            if (obj.GetType() != typeof(EmailCapture))
            {
                return false;
            }

            return Equals((EmailCapture)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-and-xor wrap on overflow instead of throwing when the
            // project is built with overflow checking on.
            unchecked
            {
                // Each step multiplies by the odd prime 397 before mixing in the next field, so
                // field order affects the result. For example, hashes 1 then 2 give (1 × 397) ^ 2
                // = 399, while 2 then 1 give (2 × 397) ^ 1 = 795.
                int result = Id.GetHashCode();
                // A null UIDL contributes 0 so hashing never throws on an unset identifier.
                result = (result * 397) ^ (UIDL != null ? UIDL.GetHashCode() : 0);
                result = (result * 397) ^ ReceivedDate.GetHashCode();
                result = (result * 397) ^ Status.GetHashCode();
                result = (result * 397) ^ EmailCaptureFolderId.GetHashCode();
                result = (result * 397) ^ Timestamp.GetHashCode();
                // Size and EmailFiles are left out of the hash. That keeps equal objects hashing
                // alike, since a hash may use any subset of the fields compared in Equals, and
                // EmailFiles is compared by content, which the list's own hash does not follow.
                result = (result * 397) ^ Version.GetHashCode();
                result = (result * 397) ^ IsRemoved.GetHashCode();

                return result;
            }
        }

        /// <summary>
        /// Compares two <see cref="EmailCapture"/> objects and indicates whether the first one is equal to the second one.
        /// </summary>
        /// <param name="obj1">First <see cref="EmailCapture"/> object to compare.</param>
        /// <param name="obj2">Second <see cref="EmailCapture"/> object to compare.</param>
        /// <returns>True, if the specified the <see cref="EmailCapture"/> objects are equal; otherwise, false.</returns>
        public static bool operator ==(EmailCapture obj1, EmailCapture obj2)
        {
            // This covers two references to one instance and also both arguments being null, which
            // count as equal.
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            // ReferenceEquals is used instead of == so the null checks do not re-enter this
            // operator and recurse.
            if (object.ReferenceEquals(obj1, null) || object.ReferenceEquals(obj2, null))
            {
                return false;
            }

            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Compares two <see cref="EmailCapture"/> objects and indicates whether the first one is not equal to the second one.
        /// </summary>
        /// <param name="obj1">First <see cref="EmailCapture"/> object to compare.</param>
        /// <param name="obj2">Second <see cref="EmailCapture"/> object to compare.</param>
        /// <returns>True, if the specified the <see cref="EmailCapture"/> objects are not equal; otherwise, false.</returns>
        public static bool operator !=(EmailCapture obj1, EmailCapture obj2)
        {
            // Inequality is defined as the exact negation of the matching equality operator, so
            // the two can never disagree.
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Compares an <see cref="EmailCapture"/> object to a <see cref="Object"/> and indicates whether the two are equal.
        /// </summary>
        /// <param name="obj1"><see cref="EmailCapture"/> object to compare.</param>
        /// <param name="obj2"><see cref="Object"/> object to compare.</param>
        /// <returns>True, if the specified <see cref="EmailCapture"/> object is equal to the specified <see cref="Object"/>; otherwise, false.</returns>
        public static bool operator ==(EmailCapture obj1, object obj2)
        {
            // This overload handles a capture compared with an untyped object. Without it, such
            // comparisons would fall back to reference equality.
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (object.ReferenceEquals(obj1, null) || obj2 == null)
            {
                return false;
            }

            // A non-capture argument reaches Equals(object), which rejects it on type.
            return obj1.Equals(obj2);
        }

        /// <summary>
        /// Compares an <see cref="EmailCapture"/> object to a <see cref="Object"/> and indicates whether the two are not equal.
        /// </summary>
        /// <param name="obj1"><see cref="EmailCapture"/> object to compare.</param>
        /// <param name="obj2"><see cref="Object"/> object to compare.</param>
        /// <returns>True, if the specified <see cref="EmailCapture"/> object is not equal to the specified <see cref="Object"/>; otherwise, false.</returns>
        public static bool operator !=(EmailCapture obj1, object obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Compares an <see cref="EmailCapture"/> object to a <see cref="Object"/> and indicates whether the two are equal.
        /// </summary>
        /// <param name="obj1"><see cref="EmailCapture"/> object to compare.</param>
        /// <param name="obj2"><see cref="Object"/> object to compare.</param>
        /// <returns>True, if the specified <see cref="Object"/> is equal to the specified <see cref="EmailCapture"/> object; otherwise, false.</returns>
        public static bool operator ==(object obj1, EmailCapture obj2)
        {
            // This mirrors the overload above so the comparison gives the same answer whichever
            // side the capture is on.
            if (object.ReferenceEquals(obj1, obj2))
            {
                return true;
            }

            if (obj1 == null || object.ReferenceEquals(obj2, null))
            {
                return false;
            }

            // Equality is delegated to the capture on the right so Equals(object) always runs on
            // an EmailCapture.
            return obj2.Equals(obj1);
        }

        /// <summary>
        /// Compares an <see cref="EmailCapture"/> object to a <see cref="Object"/> and indicates whether the two are not equal.
        /// </summary>
        /// <param name="obj1"><see cref="EmailCapture"/> object to compare.</param>
        /// <param name="obj2"><see cref="Object"/> object to compare.</param>
        /// <returns>True, if the specified <see cref="Object"/> is not equal to the specified <see cref="EmailCapture"/> object; otherwise, false.</returns>
        public static bool operator !=(object obj1, EmailCapture obj2)
        {
            return !(obj1 == obj2);
        }

        #endregion
    }
}
