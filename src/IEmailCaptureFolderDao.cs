/*
 * Declares storage access for EmailCaptureFolder records: a LINQ query source and calls that write
 * one record.
 */
using System.Linq;

namespace PELDEBEX.ServerCluster.Email.Capture;

public interface IEmailCaptureFolderDao
{
    IQueryable<EmailCaptureFolder> GetQuery();

    EmailCaptureFolder Save(EmailCaptureFolder emailCaptureFolder);

    EmailCaptureFolder Replicate(EmailCaptureFolder emailCaptureFolder);
}
