/*
 * Checks Program's licence flags. CheckLicence on a missing key file, and then on a file of bytes
 * that do not decode, must leave IsDemo set and both pack flags cleared. CheckCodes must throw on
 * a made-up registration code.
 */
using System;
using System.IO;
using Multi_100;
using Pro.Licensing;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The licence rule of the program's start: without a valid key the program is the demo.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void NoKeyOrAKeyThatDoesNotDecodeGivesTheDemo()
        {
            // The random name means the file is absent on the first CheckLicence call; it is only
            // created afterwards.
            string path = Path.Combine(Path.GetTempPath(), "multi100-test-" + Path.GetRandomFileName() + ".key");
            Program.CheckLicence(path);
            Assert.True(Program.IsDemo);
            Assert.False(Program.IsPack);
            Assert.False(Program.IsPackPlus);

            File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });
            try
            {
                Program.CheckLicence(path);
                Assert.True(Program.IsDemo);
                Assert.False(Program.IsPack || Program.IsPackPlus);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MadeUpRegistrationCodeIsRefused()
        {
            Assert.Throws<RegistrationCodeInvalidException>(() => Program.CheckCodes(Program.GetUserCode(), "0123-4567-89AB-CDEF", "000000-000000", DateTime.Today));
        }
    }
}
