/*
 * Checks the value equality of EmailCapture through Equals, the equality operators and
 * GetHashCode, including null and object-typed operands, and checks that EmailCaptureFolder
 * lower-cases its address and name. Each test builds fresh captures through one helper, so only
 * the fields a test changes differ.
 */
#region using directives

using System;
using System.Collections.Generic;
using Xunit;

#endregion

namespace PELDEBEX.ServerCluster.Email.Capture.Tests
{
    public class EmailCaptureTests
    {
        private static readonly DateTime Received = new DateTime(2026, 12, 1, 8, 30, 0);

        /// <summary>
        /// Every capture gets the same UIDL and received date. The file names are copied into a new
        /// list, so no two captures share a list instance and equality has to rest on content.
        /// </summary>
        private static EmailCapture Capture(params string[] files)
        {
            return new EmailCapture("UIDL-0001", Received) { EmailFiles = new List<string>(files) };
        }

        [Fact]
        public void TwoCapturesOfOneMessageAreEqual()
        {
            EmailCapture a = Capture("a.eml", "b.eml");
            EmailCapture b = Capture("a.eml", "b.eml");

            Assert.True(a.Equals(b));
            Assert.True(a.Equals((object)b));
            Assert.True(a == b);
            Assert.False(a != b);
            // With one operand typed as object, the test still expects value equality. That needs
            // operators that accept object, since the built-in object comparison would find two
            // instances different.
            Assert.True(a == (object)b);
            Assert.True((object)a == b);
        }

        [Fact]
        public void EqualCapturesHashAlike()
        {
            Assert.Equal(Capture("a.eml").GetHashCode(), Capture("a.eml").GetHashCode());
        }

        [Fact]
        public void EmailFilesAreComparedByContentAndOrder()
        {
            Assert.NotEqual(Capture("a.eml", "b.eml"), Capture("b.eml", "a.eml"));
            Assert.NotEqual(Capture("a.eml"), Capture("a.eml", "b.eml"));

            // A null file list differs from an empty one, while two null lists are equal, matching
            // the rules of IsListEqual.
            EmailCapture withNull = Capture();
            withNull.EmailFiles = null;
            Assert.False(withNull.Equals(Capture()));
            Assert.False(Capture().Equals(withNull));

            EmailCapture otherNull = Capture();
            otherNull.EmailFiles = null;
            Assert.True(withNull.Equals(otherNull));
        }

        [Fact]
        public void NullOperandsOnEitherSide()
        {
            EmailCapture capture = Capture();
            EmailCapture none = null;

            Assert.False(capture.Equals(none));
            Assert.False(capture.Equals((object)null));
            Assert.False(capture == none);
            Assert.False(none == capture);
            Assert.True(none == (EmailCapture)null);
            Assert.False(capture == (object)null);
            Assert.False((object)null == capture);
            // A string holding the same UIDL is not a capture, so Equals on it is false.
            Assert.False(capture.Equals("UIDL-0001"));
        }

        [Fact]
        public void OneDifferingFieldMakesCapturesUnequal()
        {
            EmailCapture larger = Capture();
            larger.Size = 10;
            Assert.True(Capture() != larger);

            EmailCapture saved = Capture();
            // Version comes from the base bookkeeping, yet it too makes two captures of one
            // message unequal.
            saved.Version = 1;
            Assert.True(Capture() != saved);
        }

        [Fact]
        public void FolderAddressAndNameAreLowerCasedAndNullKept()
        {
            EmailCaptureFolder folder = new EmailCaptureFolder
            {
                EmailAddress = "Sales@Example.COM",
                FolderName   = "INBOX"
            };

            Assert.Equal("sales@example.com", folder.EmailAddress);
            Assert.Equal("inbox", folder.FolderName);

            // Null is kept as null rather than lower-cased or turned into an empty string.
            folder.EmailAddress = null;
            folder.FolderName   = null;
            Assert.Null(folder.EmailAddress);
            Assert.Null(folder.FolderName);
        }
    }
}
