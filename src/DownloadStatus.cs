/*
 * Defines four download states; None is the zero default value.
 */
namespace PELDEBEX.ServerCluster.Email.Capture;

public enum DownloadStatus
{
    None,
    Skiped,
    Downloaded,
    Deleted
}
