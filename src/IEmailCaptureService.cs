/*
 * Declares loading of captures for a folder id, either as a list for a given timestamp or as a
 * string-keyed dictionary, plus cache clearing and syncing one capture.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Email.Capture;

public interface IEmailCaptureService
{
    IList<EmailCapture> LoadAll(Guid emailCaptureFolderId, DateTime timestamp);

    IDictionary<string, EmailCapture> LoadAll(
        Guid emailCaptureFolderId,
        bool refreshCache = false);

    void ClearCache(Guid emailCaptureFolderId);

    void Sync(EmailCapture emailCapture);
}
