/*
 * Exposes read-only settings: two folder strings and two integer worker limits.
 */
namespace PELDEBEX.ServerCluster.Email.Capture;

public interface IEmailCaptureConfig
{
    string MailFolder { get; }

    string TempFolder { get; }

    int MaxInboxWorker { get; }

    int MaxOtherWorker { get; }
}
