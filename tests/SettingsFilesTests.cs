/*
 * Loads each shipped settings file through its class's own Deserialize method, and checks that a
 * Balance model survives a save and reload. Before each test the constructor points the shared
 * default settings at the Settings and DefaultSettings folders beside the test binaries. The
 * parameterless and model-and-name Deserialize and Serialize overloads then find their files
 * there. ModelFiles lists the XML files of the default VAT model under one category folder.
 */
using System;
using System.IO;
using System.Linq;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.XSD.Settings.COA.COASettings;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Xunit;
using AppSettings = Multi_100.Properties.Settings;
using ETVAIdentificationSettings = Multi_100.XSD.Settings.eTVA.IdentificationSettings.IdentificationSettings;
using ECDFIdentificationSettings = Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings;

namespace Tests
{
    /// <summary>
    /// The settings files that ship with the program, read through the code's own Deserialize
    /// methods from the settings folder the program uses.
    /// </summary>
    [Collection("Sage")]
    public class SettingsFilesTests
    {
        public static readonly string SettingsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");

        public SettingsFilesTests()
        {
            // These paths live on the process-wide default settings object, so each test sets them
            // again. The Sage collection keeps these tests from running alongside the other
            // classes that set them.
            AppSettings.Default.SettingsPath = SettingsFolder;
            AppSettings.Default.DefaultSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSettings");
        }

        private static string[] ModelFiles(string folder)
        {
            // Directory.GetFiles throws DirectoryNotFoundException when a category has no folder
            // for the default model, which fails the test.
            return Directory.GetFiles(Path.Combine(SettingsFolder, folder, AppSettings.Default.DefaultVATModel), "*.xml");
        }

        [Fact]
        public void EveryShippedSettingsFileLoads()
        {
            Assert.NotEmpty(DeclarationsSettings.Deserialize().Declarations);
            Assert.NotNull(CompaniesSettings.Deserialize());
            Assert.NotNull(ETVAIdentificationSettings.Deserialize());
            Assert.NotNull(ECDFIdentificationSettings.Deserialize());

            foreach (string file in ModelFiles(AppSettings.Default.DeclarationsFolderName))
                Assert.NotEmpty(VATSettings.Deserialize(file).Sections);
            foreach (string file in ModelFiles(AppSettings.Default.BalanceFolderName))
                Assert.NotEmpty(BalanceSettings.Deserialize(file).Sections);
            foreach (string file in ModelFiles(AppSettings.Default.StatementFolderName))
                Assert.NotEmpty(StatementSettings.Deserialize(file).Sections);
            foreach (string file in ModelFiles(AppSettings.Default.OtherReportsFolderName))
                Assert.NotEmpty(OtherReportsSettings.Deserialize(file).Sections);
            // Chart-of-accounts files sit directly in their folder, not under a model subfolder,
            // so ModelFiles is not used here.
            foreach (string file in Directory.GetFiles(Path.Combine(SettingsFolder, AppSettings.Default.COAFolderName), "*.xml"))
                Assert.NotEmpty(COASettings.Deserialize(file).Sections);
        }

        [Fact]
        public void ModelSavedAndReloadedIsUnchanged()
        {
            // GetRandomFileName returns a name containing a dot; removing it gives a unique folder
            // name for a throwaway model under the Balance folder.
            string model = "Test" + Path.GetRandomFileName().Replace(".", string.Empty);
            string folder = Path.Combine(SettingsFolder, AppSettings.Default.BalanceFolderName, model);
            Directory.CreateDirectory(folder);
            try
            {
                string source = ModelFiles(AppSettings.Default.BalanceFolderName).First();
                BalanceSettings original = BalanceSettings.Deserialize(source);
                BalanceSettings.Serialize(original, model, "Copie.xml");
                string first = File.ReadAllText(Path.Combine(folder, "Copie.xml"));

                BalanceSettings reloaded = BalanceSettings.Deserialize(model, "Copie.xml");
                BalanceSettings.Serialize(reloaded, model, "Copie.xml");

                // The first write came from the shipped file and the second from its own reload.
                // Equal text shows that a saved model reads back and saves again without change.
                Assert.Equal(first, File.ReadAllText(Path.Combine(folder, "Copie.xml")));
                Assert.Equal(original.Sections.Count, reloaded.Sections.Count);
                Assert.Equal(original.Name, reloaded.Name);
            }
            finally
            {
                // The recursive delete removes Copie.xml along with the folder, even when an
                // assertion has failed.
                Directory.Delete(folder, true);
            }
        }
    }
}
