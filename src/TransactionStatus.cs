/*
 * Defines four transaction stages; Downloading is the zero default value.
 */
namespace PELDEBEX.ServerCluster.Email.Capture;

public enum TransactionStatus
{
    Downloading,
    Downloaded,
    MarkDownloaded,
    Finished
}
