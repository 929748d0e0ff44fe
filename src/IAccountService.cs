/*
 * Declares how callers load accounts, in two groups: IMAP-or-POP accounts and Google sync
 * accounts.
 */
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    public interface IAccountService
    {
        IList<Account> LoadAllImapAndPopAccount();

        IList<Account> LoadAllGoogleSyncAccount();
    }
}
