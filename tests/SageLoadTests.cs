using System;
using System.Linq;
using Multi_100;
using Multi_100.Classes.Sage;
using Pro.Events;
using Pro.Sage.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Opening a company file of the Sage stand-in (stubs/sage) and loading its data into Program,
    /// as File > Open does.
    /// </summary>
    [Collection("Sage")]
    public class SageLoadTests
    {
        [Fact]
        public void OpenAndLoadFillProgramWithTheCompanyData()
        {
            SageConnection connection = SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, SageFixture.AcmeFile, "Comptable", "acme2012", 0);
            try
            {
                Program.SageConnection = connection;
                SageDataLoader loader = new SageDataLoader();
                EndReason reason = EndReason.None;
                loader.ProgressEnd += delegate(object sender, ProgressEndEventArgs e) { reason = e.EndReason; };
                loader.Load(connection);

                Assert.Equal(EndReason.Normally, reason);
                Assert.StartsWith("ACME", Program.Dossier.D_RaisonSoc);
                Assert.Equal("EUR", Program.Devise.D_CodeISO.Trim());
                Assert.Contains(Program.GeneralAccounts, a => a.CG_Num == "702100");
                Assert.Contains(Program.TaxCodes, t => t.TA_Code == "V17");
                Assert.Contains(Program.JournalCodes, j => j.JO_Num == "VTE");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The Immo file that File > Open takes under Pack Plus (the code behind that check):
        /// ACME.imo beside ACME.mae, without a question; BETA has none, so the question decides
        /// between opening without it (an empty name) and stopping (null).
        /// </summary>
        [Fact]
        public void ImmoFileBesideTheAccountingFileIsTakenElseTheUserIsAsked()
        {
            int asked = 0;
            Assert.Equal(System.IO.Path.Combine(SageFixture.Folder, "ACME.imo"), MainForm.GetImmoFile(SageFixture.AcmeFile, () => { asked++; return false; }));
            Assert.Equal(0, asked);

            Assert.Equal(string.Empty, MainForm.GetImmoFile(SageFixture.BetaFile, () => { asked++; return true; }));
            Assert.Null(MainForm.GetImmoFile(SageFixture.BetaFile, () => { asked++; return false; }));
            Assert.Equal(2, asked);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndAnotherFileOpensItsOwnData()
        {
            Assert.ThrowsAny<Exception>(() => SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, SageFixture.AcmeFile, "Comptable", "faux", 0));

            using (SageConnection connection = SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, SageFixture.BetaFile, "Gerant", "beta2012", 0))
            {
                Assert.StartsWith("BETA", SageObjectParameterCollection<P_DOSSIER>.GetAll(connection)[0].D_RaisonSoc);
            }
        }
    }
}
