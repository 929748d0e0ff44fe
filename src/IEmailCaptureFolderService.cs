/*
 * Looks up a capture folder by email address and folder name.
 */
namespace PELDEBEX.ServerCluster.Email.Capture;

public interface IEmailCaptureFolderService
{
    EmailCaptureFolder Get(string emailAddress, string folderName);
}
