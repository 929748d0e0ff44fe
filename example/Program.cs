/*
 * Builds one capture folder, two captures of the same message header and one transaction log per
 * status, then prints each to show how the records compare. Both captures take their UIDL and
 * received date from one header and carry the same folder, status, size and file list, so they
 * compare equal until the second one's Version changes.
 */
#region using directives

using System;
using System.Collections.Generic;

#endregion

namespace PELDEBEX.ServerCluster.Email.Capture.Example
{
    /// <summary>
    /// Shows the capture records in use: captures from header info, a comparison, a folder and a
    /// transaction log entry for each stage.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            EmailCaptureFolder folder = new EmailCaptureFolder
            {
                Id           = Guid.NewGuid(),
                EmailAddress = "Sales@Example.COM",
                FolderName   = "INBOX"
            };
            Console.WriteLine("Folder: {0} / {1}", folder.EmailAddress, folder.FolderName);

            EmailHeaderInfo header = new EmailHeaderInfo("UIDL-0001", new DateTime(2026, 12, 1, 8, 30, 0));
            List<EmailCapture> captures = new List<EmailCapture>();
            for (int i = 0; i < 2; i++)
            {
                EmailCapture capture = new EmailCapture(header.UIDL, header.ReceivedDate)
                {
                    EmailCaptureFolderId = folder.Id,
                    Status               = DownloadStatus.Downloaded,
                    Size                 = 2048
                };
                capture.EmailFiles.Add(header.UIDL + ".eml");
                captures.Add(capture);
                Console.WriteLine("Capture {0}: {1} received {2:u}, {3}, {4} bytes, files [{5}]", i + 1,
                    capture.UIDL, capture.ReceivedDate, capture.Status, capture.Size,
                    string.Join(", ", capture.EmailFiles));
            }

            // The two captures hold identical values, so both comparisons print True.
            Console.WriteLine("Captures equal: {0}, same hash: {1}", captures[0] == captures[1],
                captures[0].GetHashCode() == captures[1].GetHashCode());
            // Version belongs to the base bookkeeping, yet it still takes part in equality, so
            // after this line the same message counts as a different capture.
            captures[1].Version = 1;
            Console.WriteLine("After re-versioning the second, equal: {0}", captures[0] == captures[1]);

            // Every TransactionStatus value is listed, so one log entry is written per stage, all
            // for the same message and folder.
            foreach (TransactionStatus status in Enum.GetValues<TransactionStatus>())
            {
                TransactionLog log = new TransactionLog(header.UIDL, status, folder.Id, header.ReceivedDate);
                Console.WriteLine("Log: {0} {1} folder {2} received {3:u}", log.UIDL, log.Status,
                    log.EmailCaptureFolderId, log.ReceivedDate);
            }
        }
    }
}
