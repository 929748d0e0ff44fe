/*
 * Holds a single shared string constant, the default pop folder name.
 */
namespace PELDEBEX.ServerCluster.Email.Capture;

public static class Constants
{
    public const string DefaultPopFolderName = "pop";
}
