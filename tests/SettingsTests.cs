/*
 * Runs CompaniesSettings, the eCDF and eTVA identification settings and Upgrader against a
 * throwaway settings folder under the system temp path. The constructor saves SettingsPath and
 * DefaultSettingsPath from the shared AppSettings.Default and points SettingsPath at a fresh
 * folder; Dispose puts both values back and deletes the folder. Each test then writes settings
 * files and reads them back, or copies the shipped Settings and DefaultSettings trees and runs the
 * upgrade over the copies. The class is in the "Sage" collection, which disables parallelization,
 * so its changes to the static settings do not overlap other tests in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Multi_100.Classes;
using Multi_100.XSD.Settings.CompaniesSettings;
using Pro.Events;
using Xunit;
using AppSettings = Multi_100.Properties.Settings;
using ECDFIdentificationSettings = Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings;
using ETVAIdentificationSettings = Multi_100.XSD.Settings.eTVA.IdentificationSettings.IdentificationSettings;

namespace Tests
{
    /// <summary>
    /// The settings behind Paramétrage > Sociétés (CompaniesSettings as CompanyForm and
    /// CompaniesForm use it), the eCDF and eTVA identifications, and the settings upgrade that
    /// runs at each start; all in a temporary settings folder.
    /// </summary>
    [Collection("Sage")]
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string _folder;
        /// <summary>
        /// Values of the settings this class changes, keyed by setting name, so that Dispose can
        /// restore them.
        /// </summary>
        private readonly Dictionary<string, object> _savedSettings = new Dictionary<string, object>();

        public SettingsTests()
        {
            // These are the only two settings any test here assigns: SettingsPath in the
            // constructor and both in the upgrade tests.
            foreach (string name in new[] { "SettingsPath", "DefaultSettingsPath" })
            {
                _savedSettings[name] = AppSettings.Default[name];
            }
            // The "N" format gives 32 hex digits without hyphens, so folders from different tests
            // or runs never collide; the folder itself is not created here.
            _folder = Path.Combine(Path.GetTempPath(), "settings-tests-" + Guid.NewGuid().ToString("N"));
            AppSettings.Default.SettingsPath = _folder;
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> saved in _savedSettings)
            {
                AppSettings.Default[saved.Key] = saved.Value;
            }
            // Checked first because a test may fail before anything writes into the folder.
            if (Directory.Exists(_folder))
            {
                // Recursive, since the upgrade tests copy whole folder trees into it.
                Directory.Delete(_folder, true);
            }
        }

        /// <summary>
        /// Builds a company with fixed RCS and VAT numbers; only the matricule, designation, Sage
        /// file path and VAT period vary, and the path may be null.
        /// </summary>
        private static Company NewCompany(string matricule, string designation, string filePath, VATDeclarationType vat)
        {
            return new Company()
            {
                Identification = new Identification() { MatriculeNumber = matricule, RCSNumber = "B123456", VATNumber = "23456789", Designation = designation },
                Declaration = new Declaration() { VATModel = "Standard", VAT = vat },
                SageFile = new SageFile() { FilePath = filePath, Login = "Comptable" }
            };
        }

        [Fact]
        public void CompaniesAreAddedFoundAndRemovedInTheSettingsFile()
        {
            // The folder is new, so this reads no saved companies and the list is expected to be
            // null.
            CompaniesSettings settings = CompaniesSettings.Deserialize();
            Assert.Null(settings.Companies);

            settings.Companies = new List<Company>()
            {
                NewCompany("20082412345", "ACME Luxembourg S.à r.l.", "/tmp/multi100-sage/ACME.mae", VATDeclarationType.Quarterly),
                NewCompany("20092233445", "BETA", "/tmp/multi100-sage/BETA.mae", VATDeclarationType.Monthly)
            };
            // Serialize returns the path of the file it wrote, which must now exist.
            string path = CompaniesSettings.Serialize(settings);
            Assert.True(File.Exists(path));

            // The open file is matched on its file name alone, whatever its folder and case.
            Company found = CompaniesSettings.FindCompany(@"C:\Dossiers\acme.MAE");
            Assert.Equal("ACME Luxembourg S.à r.l.", found.Designation);
            Assert.Equal(VATDeclarationType.Quarterly, found.VATDeclarationType);
            Assert.Equal("Comptable", found.Login);
            Assert.Null(CompaniesSettings.FindCompany("/tmp/multi100-sage/GAMMA.mae"));

            // A company is known by its matricule number, as CompanyForm and CompaniesForm find it.
            settings = CompaniesSettings.Deserialize();
            // Designation, path and VAT type all differ from the stored BETA and ACME entries, yet
            // the removal succeeds through Company equality.
            Assert.True(settings.Companies.Remove(NewCompany("20082412345", "autre nom", null, VATDeclarationType.Monthly)));
            CompaniesSettings.Serialize(settings);
            // A bare file name with no folder is enough for the lookup, which no longer finds ACME
            // once it has been saved without it.
            Assert.Null(CompaniesSettings.FindCompany("ACME.mae"));
            Assert.Equal(new[] { "BETA" }, CompaniesSettings.Deserialize().Companies.Select(c => c.Designation));

            // The last one removed leaves a file with no company.
            settings.Companies.Clear();
            CompaniesSettings.Serialize(settings);
            List<Company> reloaded = CompaniesSettings.Deserialize().Companies;
            // After an empty list is saved, reading it back may yield either null or an empty
            // list; both are accepted.
            Assert.True(reloaded == null || reloaded.Count == 0);
        }

        [Fact]
        public void IdentificationsAreSavedAndReloaded()
        {
            ECDFIdentificationSettings ecdf = ECDFIdentificationSettings.Deserialize();
            ecdf.FileReference = "ACM001";
            ecdf.MatriculeNumber = "20082412345";
            ecdf.RCSNumber = "B123456";
            ecdf.VATNumber = "23456789";
            ECDFIdentificationSettings.Serialize(ecdf);

            ETVAIdentificationSettings etva = ETVAIdentificationSettings.Deserialize();
            etva.FileReference = "ACM00";
            etva.AuthenticationCode = "AUTH42";
            etva.MatriculeNumber = "20082412345";
            etva.VATNumber = "23456789";
            etva.Designation = "ACME Luxembourg";
            ETVAIdentificationSettings.Serialize(etva);

            ECDFIdentificationSettings ecdfRead = ECDFIdentificationSettings.Deserialize();
            Assert.Equal(new[] { "ACM001", "20082412345", "B123456", "23456789" }, new[] { ecdfRead.FileReference, ecdfRead.MatriculeNumber, ecdfRead.RCSNumber, ecdfRead.VATNumber });
            // Version is never set above, so the value 1 comes from the settings classes
            // themselves.
            Assert.Equal(1, ecdfRead.Version);

            ETVAIdentificationSettings etvaRead = ETVAIdentificationSettings.Deserialize();
            Assert.Equal(new[] { "ACM00", "AUTH42", "20082412345", "23456789", "ACME Luxembourg" }, new[] { etvaRead.FileReference, etvaRead.AuthenticationCode, etvaRead.MatriculeNumber, etvaRead.VATNumber, etvaRead.Designation });
            // Fields that were never assigned read back as null.
            Assert.Null(etvaRead.Telephone);

            // Each identification has its own file in its own folder.
            Assert.True(File.Exists(Path.Combine(_folder, AppSettings.Default.ECDFFolderName, AppSettings.Default.IdentificationSettingsFileName)));
            Assert.True(File.Exists(Path.Combine(_folder, AppSettings.Default.ETVAFolderName, AppSettings.Default.IdentificationSettingsFileName)));
        }

        [Fact]
        public void UpgradeOfTheShippedSettingsEndsNormallyAndLeavesTheModelsInPlace()
        {
            // The settings folder as the program ships it, with its default models beside it.
            string shipped = AppDomain.CurrentDomain.BaseDirectory;
            // Copies the whole tree, including the Standard models under the Balance and Statement
            // folders that are compared at the end.
            CopyFolder(Path.Combine(shipped, "Settings"), Path.Combine(_folder, "Settings"));
            CopyFolder(Path.Combine(shipped, "DefaultSettings"), Path.Combine(_folder, "DefaultSettings"));
            // The paths change only after the copy, so the upgrade works on the copies and the
            // shipped folders stay as they are.
            AppSettings.Default.SettingsPath = Path.Combine(_folder, "Settings");
            AppSettings.Default.DefaultSettingsPath = Path.Combine(_folder, "DefaultSettings");

            // Run as at two starts: models already in the current form are not renamed.
            for (int run = 0; run < 2; run++)
            {
                ProgressEndEventArgs end = null;
                Upgrader upgrader = new Upgrader();
                upgrader.ProgressEnd += delegate(object sender, ProgressEndEventArgs e) { end = e; };
                upgrader.Upgrade();
                // On failure, end.Message is shown as the assertion message.
                Assert.True(end.EndReason == EndReason.Normally, end.Message);
            }

            foreach (string folder in new[] { AppSettings.Default.BalanceFolderName, AppSettings.Default.StatementFolderName })
            {
                string model = Path.Combine(folder, "Standard");
                // The same sorted file names on both sides mean the two upgrade runs renamed,
                // removed and added nothing in these models.
                Assert.Equal(FileNames(Path.Combine(shipped, "Settings", model)), FileNames(Path.Combine(_folder, "Settings", model)));
            }
        }

        [Fact]
        public void UpgradeOfANewSettingsFolderCopiesTheDefaultModelsIntoIt()
        {
            // A settings folder chosen anew in the options: no Declarations, Balance or Statement
            // folder yet.
            string shipped = AppDomain.CurrentDomain.BaseDirectory;
            CopyFolder(Path.Combine(shipped, "DefaultSettings"), Path.Combine(_folder, "DefaultSettings"));
            AppSettings.Default.SettingsPath = Path.Combine(_folder, "Settings");
            AppSettings.Default.DefaultSettingsPath = Path.Combine(_folder, "DefaultSettings");
            // The settings folder exists but is empty, as one freshly chosen in the options would
            // be.
            Directory.CreateDirectory(AppSettings.Default.SettingsPath);

            ProgressEndEventArgs end = null;
            Upgrader upgrader = new Upgrader();
            upgrader.ProgressEnd += delegate(object sender, ProgressEndEventArgs e) { end = e; };
            upgrader.Upgrade();

            Assert.True(end.EndReason == EndReason.Normally, end.Message);
            string model = Path.Combine(AppSettings.Default.DeclarationsFolderName, AppSettings.Default.DefaultVATModel);
            // Only the file names of the default VAT model are compared; their contents are not.
            Assert.Equal(FileNames(Path.Combine(_folder, "DefaultSettings", model)), FileNames(Path.Combine(_folder, "Settings", model)));
        }

        private static string[] FileNames(string folder)
        {
            // Sorted so that Assert.Equal compares the sets of names whatever order the file
            // system returns them in.
            return Directory.GetFiles(folder).Select(f => Path.GetFileName(f)).OrderBy(n => n).ToArray();
        }

        /// <summary>
        /// Copies files and then recurses into each subfolder. File.Copy does not overwrite, so the
        /// target must not already hold the same files; each test's target sits in its own new
        /// folder.
        /// </summary>
        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            }
            foreach (string directory in Directory.GetDirectories(source))
            {
                CopyFolder(directory, Path.Combine(target, Path.GetFileName(directory)));
            }
        }
    }
}
