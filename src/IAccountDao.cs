/*
 * Data-access contract for Account entities that adds per-user loading and deletion, lookup by
 * email address, and a check on whether an email server id is used.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.EntityObject;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    public interface IAccountDao : IEntityObjectDao<Account>
    {
        IList<Account> LoadAll(Guid userId);
        Account FindByEmailAddress(String emailAddress);
        Boolean IsServerIdInUse(Guid emailServerId);
        void DeleteByUserId(Guid userId);
    }
}
