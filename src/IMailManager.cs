using System;

namespace PELDEBEX.ServerCluster.Email.Capture
{
    /// <summary>
    /// Interface to define capabilities to manage the process from downloading
    /// an email to processing it and ingesting the result to cloud.
    /// </summary>
    public interface IMailManager
    {
        void Download();
        String EmailAddress { get; }
        String FolderName { get; }

        /// <summary>
        /// Whether the download runs on the client instead of the server.
        /// </summary>
        Boolean DownloadFromClient { get; }
    }
}
