/*
 * Writes a temporary .mae file with an [AUTRE] section ahead of [CBASE] and loads it as a
 * SageFile. It then saves an IMMO SageFile over it and reloads it, checking the three CBASE values
 * after each step.
 */
using System.IO;
using Pro.Sage.IO.Ini;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A Sage .mae file is an INI file whose CBASE section names the SQL server.
    /// </summary>
    public class SageFileTests
    {
        [Fact]
        public void LoadReadsTheCBaseSectionAndSaveWritesItBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "multi100-test-" + Path.GetRandomFileName() + ".mae");
            File.WriteAllText(path, "[AUTRE]\nServeurSQL=FAUX\n\n[CBASE]\nServeurSQL = SRV-SAGE\\SAGE100\nCreateur=MA30\nType=CPTA\n");
            try
            {
                SageFile file = new SageFile(path, SageFileType.CPTA);
                file.Load();
                Assert.Equal("SRV-SAGE\\SAGE100", file.ServeurSqlValue);
                Assert.Equal("MA30", file.CreateurValue);
                Assert.Equal("CPTA", file.TypeValue);

                // Only the type and server are given here. The reload shows that Save writes
                // Createur MIMO and Type IMMO from the IMMO type, and that Load reports the stored
                // values even when the file is opened as CPTA.
                SageFile immo = new SageFile(path, SageFileType.IMMO, "SRV2");
                immo.Save();
                immo = new SageFile(path, SageFileType.CPTA);
                immo.Load();
                Assert.Equal("SRV2", immo.ServeurSqlValue);
                Assert.Equal("MIMO", immo.CreateurValue);
                Assert.Equal("IMMO", immo.TypeValue);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
