/*
 * Contract for a mail connection bound to the Account and Folder set through its properties.
 * Individual messages are addressed by their UIDL string for saving, deleting and reading received
 * dates, while MoveMail returns a list of strings chosen by file extension.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.Library.Chilkat;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    public interface IMailProxy
    {
        String TransactionLogPath { get; }
        Account EmailAccount { get; set; }
        Folder Folder { get; set; }
        IList<IMAPMailBox> GetAllIMAPMailBoxes();
        void Connect();
        IList<EmailCapture> GetEmailCaptures();
        void Delete(String uidl);
        /// <summary>
        /// Returns a DateTime for the saved message, the same type that GetRecieveDate yields for a
        /// UIDL.
        /// </summary>
        DateTime SaveMail(String uidl);
        IList<String> MoveMail(String fileExtensionName);
        void Quit();
        void ClearTempMail();
        TestResult Verify();
        DateTime GetRecieveDate(String uidl);
        void AppendEmailToIMAPFolder(String emlPath);
        /// <summary>
        /// To deep clone the Instance.
        /// </summary>
        /// <returns></returns>
        IMailProxy Clone();
    }
}
