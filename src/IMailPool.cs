/*
 * Contract for pooled email capture state, keyed by folder and user ids. It covers checking
 * accounts out and folders back in, saving folders, and loading and updating EmailCapture records
 * singly or as a list. It also records which email address and folder name is being downloaded.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    public interface IMailPool
    {
        void CheckIn(Guid emailCaptureFolderId);
        EmailCapture Update(EmailCapture emailCapture);
        void Update(IList<EmailCapture> emailCaptureList);
        /// <summary>
        /// The second overload takes neither a user id nor the forceCheckOutAll flag, yet returns
        /// the same AccountLong list type.
        /// </summary>
        IList<AccountLong> CheckOut(Guid userId, Boolean forceCheckOutAll);
        IList<AccountLong> CheckOut();

        IList<EmailCapture> LoadAllEmailCapture(Guid emailCaptureFolderId,
            DateTime lastSyncTime);
        IList<EmailCapture> LoadAllEmailCapture(Guid emailCaptureFolderId);
        EmailCaptureFolder Save(EmailCaptureFolder emailCaptureFolder);
        Boolean CheckOutByClient(String emailAddress, String folderName);        
        /// <summary>
        /// Pairs with ResetCurrentServerDownload, which takes no arguments and so clears the
        /// address and folder given here.
        /// </summary>
        void SetCurrentServerDownload(String emailAddress, String folderName);

        void ResetCurrentServerDownload();
        /// <summary>
        /// drop the emailCapture records in batches.
        /// </summary>
        /// <param name="emailCaptureList"></param>
        void Delete(IList<EmailCapture> emailCaptureList);
    }
}
