using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Multi_100.Classes;
using Balance = Multi_100.Classes.Balance.Balance;
using Multi_100.Classes.eCDF;
using Multi_100.Properties;
using Multi_100.XSD.eCDFDeclarations_v1_1;
using Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData;
using Multi_100.XSD.Settings.CompaniesSettings;
using Pro.Events;
using Xunit;
using BalanceSettings = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings;
using BalanceSection = Multi_100.XSD.Settings.Balance.BalanceSettings.Section;
using IdentificationSettings = Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings;

namespace Tests
{
    /// <summary>
    /// The eCDF filing of the sample company ACME for 2012 (balance, statement and chart of
    /// accounts), written by ECDFFileGenerator, the class behind Traitements > eCDF > Générer le
    /// fichier eCDF. The menu refuses it in the demo (Pack licence); the generator itself reads no
    /// licence flag, so these tests set none.
    /// </summary>
    [Collection("Sage")]
    public class ECDFTests : IDisposable
    {
        private static readonly XNamespace Ecdf = "http://www.ctie.etat.lu/2011/ecdf";
        private static readonly CultureInfo French = CultureInfo.GetCultureInfo("fr-FR");

        private readonly string _folder;
        private readonly string _ecdfPath;
        private readonly string _historyPath;
        private readonly string _settingsPath;
        private readonly string _defaultSettingsPath;

        public ECDFTests()
        {
            _folder = Path.Combine(Path.GetTempPath(), "multi100-ecdf-" + Guid.NewGuid().ToString("N"));
            _ecdfPath = Settings.Default.ECDFPath;
            _historyPath = Settings.Default.ECDFHistoryPath;
            _settingsPath = Settings.Default.SettingsPath;
            _defaultSettingsPath = Settings.Default.DefaultSettingsPath;

            Settings.Default.SettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
            Settings.Default.DefaultSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSettings");
            Settings.Default.ECDFPath = Path.Combine(_folder, "eCDF");
            Settings.Default.ECDFHistoryPath = Path.Combine(_folder, "History");
            ECDFCompaniesSettings.Settings.Clear();
        }

        public void Dispose()
        {
            ECDFCompaniesSettings.Settings.Clear();
            Settings.Default.ECDFPath = _ecdfPath;
            Settings.Default.ECDFHistoryPath = _historyPath;
            Settings.Default.SettingsPath = _settingsPath;
            Settings.Default.DefaultSettingsPath = _defaultSettingsPath;
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        /// <summary>
        /// ACME as the companies settings hold it, with its identification numbers in the form the
        /// eCDF file takes.
        /// </summary>
        private static Company Acme()
        {
            return new Company
            {
                Identification = new Identification { Designation = "ACME Luxembourg", MatriculeNumber = "20082412345", RCSNumber = "B123456", VATNumber = "23456789" },
                SageFile = new SageFile { FilePath = SageFixture.AcmeFile, Login = "Comptable", Password = PasswordEncryptor.Encrypt("acme2012") }
            };
        }

        private static IdentificationSettings Agent(string fileReference)
        {
            return new IdentificationSettings { FileReference = fileReference, MatriculeNumber = "19992201234", RCSNumber = "B99999", VATNumber = "12345678" };
        }

        /// <summary>
        /// The three declarations of 2012 as the company's eCDF settings form adds them: the eCDF
        /// models of the Standard folder, version 2 with the references of the balance model
        /// (one of them filled in), and the chart of accounts with its box 2385.
        /// </summary>
        private static List<ECDFSettings> Declarations2012()
        {
            ECDFSettings balance = new ECDFSettings("Standard", Resources.DeclarationCategoryBalanceString, Resources.BalanceDeclarationTypeFullString, 1, "2012", 1, "FR", 2);
            balance.SettingsFile = "BILAN_ECDF_FR.xml";
            // The line of the capital's reference, as the references dialog lists it, filled in.
            BalanceSection capital = BalanceSettings.Deserialize(balance.Model, balance.SettingsFile).Sections.Single(s => s.Id == "LIABILITY").Sections.Single(s => s.Id == "C").Sections.Single(s => s.Id == "C1");
            ECDFSettingsDetailReferences references = new ECDFSettingsDetailReferences();
            references.References.Add(new ECDFSettingsDetailReferenceLine(capital) { RefValue = "Note 3" });
            balance.Detail = references;

            ECDFSettings statement = new ECDFSettings("Standard", Resources.DeclarationCategoryStatementString, Resources.StatementDeclarationTypeFullString, 1, "2012", 1, "FR", 2);
            statement.SettingsFile = "COMPP_ECDF_FR.xml";
            statement.Detail = new ECDFSettingsDetailReferences();

            ECDFSettings coa = new ECDFSettings(string.Empty, Resources.DeclarationCategoryCOAString, string.Empty, 1, "2012", 1, "FR", 1);
            coa.SettingsFile = "COA2011_FR.xml";
            coa.Detail = new ECDFSettingsDetailCOA2011 { Box2385 = "Commerce de gros" };

            return new List<ECDFSettings> { balance, statement, coa };
        }

        private static ProgressEndEventArgs Generate(IdentificationSettings identification)
        {
            ProgressEndEventArgs end = null;
            ECDFFileGenerator generator = new ECDFFileGenerator();
            generator.ProgressEnd += delegate(object sender, ProgressEndEventArgs e) { end = e; };
            generator.Generate(null, identification);
            return end;
        }

        private static decimal Field(XElement declaration, string id)
        {
            return decimal.Parse(declaration.Descendants(Ecdf + "NumericField").Single(f => (string)f.Attribute("id") == id).Value, French);
        }

        [Fact]
        public void TheFilingOfAcme2012HoldsItsIdentificationAndAmountsAndTheHistoryReadsItBack()
        {
            ECDFCompaniesSettings.Settings.Add(Acme(), Declarations2012());

            ProgressEndEventArgs end = Generate(Agent("ABC123"));

            Assert.True(end.EndReason == EndReason.Normally, end.Message);
            string file = Directory.GetFiles(Settings.Default.ECDFPath, "*.xml").Single();
            XDocument document = XDocument.Load(file);
            Assert.Equal(Ecdf + "eCDFDeclarations", document.Root.Name);
            Assert.StartsWith("ABC123X", document.Root.Element(Ecdf + "FileReference").Value);
            Assert.Equal("19992201234", document.Root.Element(Ecdf + "Agent").Element(Ecdf + "MatrNbr").Value);
            XElement declarer = document.Root.Element(Ecdf + "Declarations").Element(Ecdf + "Declarer");
            Assert.Equal("20082412345", declarer.Element(Ecdf + "MatrNbr").Value);
            Assert.Equal("B123456", declarer.Element(Ecdf + "RCSNbr").Value);
            Assert.Equal("23456789", declarer.Element(Ecdf + "VATNbr").Value);

            List<XElement> declarations = declarer.Elements(Ecdf + "Declaration").ToList();
            Assert.Equal(new[] { "CA_BILAN", "CA_COMPP", "CA_PLANCOMPTA" }, declarations.Select(d => (string)d.Attribute("type")));
            // Chart of accounts: class 6 on the debit box, class 7 on the credit box of this model,
            // as the purchase, sales, bank and general journals of 2012 give them.
            Assert.Equal(211195.00m, Field(declarations[2], "961"));
            Assert.Equal(218019.25m, Field(declarations[2], "972"));
            // Balance: the reference filled in and the total of the assets.
            Assert.Contains(declarations[0].Descendants(Ecdf + "TextField"), f => (string)f.Attribute("id") == "1301" && f.Value == "Note 3");
            decimal assets = Field(declarations[0], "201");

            // The history keeps the same file in the company's folder, with its additional data,
            // and reads the balance back from it as the history window does.
            string folder = Path.Combine(Settings.Default.ECDFHistoryPath, "ACME Luxembourg");
            string historyFile = Path.Combine(folder, Path.GetFileName(file));
            Assert.True(File.Exists(historyFile));
            eCDFDeclarations history = eCDFDeclarations.Deserialize(historyFile);
            Assert.Equal("1.1", history.eCDFFileVersion);
            Assert.Equal(3, history.Declarations[0].Declaration.Count);
            eCDFDeclarationsAdditionalData additionalData = eCDFDeclarationsAdditionalData.Deserialize(Path.Combine(folder, Path.GetFileNameWithoutExtension(file) + Resources.HistoryAdditionalDataString));
            Assert.Equal("ACME Luxembourg", additionalData.AdditionalData.CompanyName);
            Balance balance = new Balance(history, 0);
            Assert.Equal(assets, balance.AssetsTotalN);
        }

        /// <summary>
        /// Two companies generated in one run, started at the beginning of a second: each has its
        /// own file in the eCDF folder, although a file is named by the second it is written. The
        /// balance of BETA, whose bank is in credit at the end of 2012, gives as its result the
        /// loss of its statement.
        /// </summary>
        [Fact]
        public void EachCompanyOfOneRunHasItsOwnFile()
        {
            ECDFCompaniesSettings.Settings.Add(Acme(), Declarations2012());
            ECDFSettings balance = new ECDFSettings("Standard", Resources.DeclarationCategoryBalanceString, Resources.BalanceDeclarationTypeFullString, 1, "2012", 1, "FR", 2);
            balance.SettingsFile = "BILAN_ECDF_FR.xml";
            balance.Detail = new ECDFSettingsDetailReferences();
            Company beta = new Company
            {
                Identification = new Identification { Designation = "BETA Consulting", MatriculeNumber = "20104005678", RCSNumber = "B654321", VATNumber = "87654321" },
                SageFile = new SageFile { FilePath = SageFixture.BetaFile, Login = "Gerant", Password = PasswordEncryptor.Encrypt("beta2012") }
            };
            ECDFCompaniesSettings.Settings.Add(beta, new List<ECDFSettings> { balance });
            while (DateTime.Now.Millisecond > 50)
            {
                System.Threading.Thread.Sleep(5);
            }

            ProgressEndEventArgs end = Generate(Agent("ABC123"));

            Assert.True(end.EndReason == EndReason.Normally, end.Message);
            string[] files = Directory.GetFiles(Settings.Default.ECDFPath, "*.xml");
            Assert.Equal(2, files.Length);
            XElement betaDeclarer = files.Select(f => XDocument.Load(f).Descendants(Ecdf + "Declarer").Single()).Single(d => d.Element(Ecdf + "MatrNbr").Value == "20104005678");
            XElement betaBalance = betaDeclarer.Element(Ecdf + "Declaration");
            Assert.Equal("CA_BILAN", (string)betaBalance.Attribute("type"));
            Assert.Equal(-3340.00m, Field(betaBalance, "307"));
        }

        [Fact]
        public void AnIncompleteIdentificationStopsTheFilingWithTheCodesMessage()
        {
            ECDFCompaniesSettings.Settings.Add(Acme(), Declarations2012());

            ProgressEndEventArgs end = Generate(Agent("ABC"));

            Assert.Equal(EndReason.OnError, end.EndReason);
            Assert.Equal(Resources.ExceptionECDFIdentificationNotValidString, end.Message);
            Assert.False(Directory.Exists(Settings.Default.ECDFPath) && Directory.GetFiles(Settings.Default.ECDFPath).Length > 0);
        }
    }
}
