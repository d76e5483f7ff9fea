/*
 * Writes, reads and deletes INI values in a temporary file with a unique name, which the finally
 * block removes whatever the assertions do.
 */
using System;
using System.IO;
using Xunit;

namespace refsnd.Tests
{
    public class IniTests
    {
        [Fact]
        public void ValuesAreWrittenReadBackAndDeleted()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            try
            {
                INI.SetIniValue("Sender", "Facility", "12345678", path);
                INI.SetIniValue("Sender", "Folder", "/tmp/out", path);
                INI.SetIniValue("Receiver", "Facility", "87654321", path);
                // Writing Sender/Facility again replaces its value while Receiver/Facility keeps
                // its own, so a key is matched only within its section.
                INI.SetIniValue("Sender", "Facility", "11112222", path);

                Assert.Equal("11112222", INI.GetIniValue("Sender", "Facility", path));
                Assert.Equal("/tmp/out", INI.GetIniValue("Sender", "Folder", path));
                Assert.Equal("87654321", INI.GetIniValue("Receiver", "Facility", path));
                Assert.Equal("", INI.GetIniValue("Sender", "Missing", path));

                // A null value removes just that key, and a missing key reads as an empty string.
                INI.SetIniValue("Sender", "Folder", null, path);
                Assert.Equal("", INI.GetIniValue("Sender", "Folder", path));
                Assert.Equal("11112222", INI.GetIniValue("Sender", "Facility", path));

                // A null key and a null value remove the whole Receiver section and leave Sender
                // untouched.
                INI.SetIniValue("Receiver", null, null, path);
                Assert.Equal("", INI.GetIniValue("Receiver", "Facility", path));
                Assert.Equal("11112222", INI.GetIniValue("Sender", "Facility", path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
