/*
 * Declares storage access for EmailCapture records: a LINQ query source and calls that write or
 * remove one record.
 */
using System.Linq;

namespace PELDEBEX.ServerCluster.Email.Capture;

public interface IEmailCaptureDao
{
    /// <summary>
    /// Being IQueryable, filters that callers add can run in the provider rather than in memory.
    /// </summary>
    IQueryable<EmailCapture> GetQuery();

    EmailCapture Replicate(EmailCapture emailCapture);

    EmailCapture Save(EmailCapture emailCapture);

    EmailCapture Update(EmailCapture emailCapture);

    void Delete(EmailCapture emailCapture);
}
