/*
 * Declares batch saving, single removal and full loading of EmailCapture records.
 */
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Email.Capture;

public interface IEmailUploadDao
{
    void Save(IList<EmailCapture> emailCaptures);

    void Remove(EmailCapture emailCapture);

    IList<EmailCapture> LoadAll();
}
