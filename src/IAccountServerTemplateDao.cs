/*
 * Data-access contract for AccountServerTemplate entities that adds only a check on whether an
 * email server id is used.
 */
using System;
using PELDEBEX.ServerCluster.EntityObject;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    public interface IAccountServerTemplateDao : IEntityObjectDao<AccountServerTemplate>
    {
        Boolean IsServerIdInUse(Guid emailServerId);
    }
}
