/*
 * Checks that GetValueFromNotes reads a key's value from a "||"-separated notes string.
 */
using DalriRa.App.CommonUtils;
using Xunit;

namespace DalriRa.Tests
{
    // Attachment notes come from the server as "AttachName=..||AttachType=..".
    public class AttachmentNotesTests
    {
        [Fact]
        public void ValueOfAKeyIsReadAndAMissingKeyGivesEmpty()
        {
            var notes = "AttachName=a.jpg||AttachType=0";
            Assert.Equal("0", notes.GetValueFromNotes("AttachType"));
            // A missing key gives an empty string, not null.
            Assert.Equal(string.Empty, notes.GetValueFromNotes("Remarks"));
        }
    }
}
