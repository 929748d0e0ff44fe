/*
 * Declares mail server operations for an account: testing receive and send, listing IMAP folders,
 * and appending an email, passed as a string, to a folder.
 */
using System.Collections.Generic;
using PELDEBEX.Library.Mail;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    public interface IMailServerUtils
    {
        TestResult TestReceive(Account account, Folder emailIMAPFolder = null);

        TestResult TestSend(Account account);

        IList<ImapMailFolder> LoadAllImapFolders(Account account);

        void AppendEmailToIMAPFolder(Account account, Folder folder, string emailFile);
    }
}
