/*
 * Drives the eTVA file generator end to end against the fixture's accounting files. Each test
 * registers companies with quarterly VAT declarations in the shared static ETVACompaniesSettings,
 * runs ETVAFileGenerator into a temporary folder, and checks what it wrote against amounts summed
 * directly by SQL on the same entries. The constructor saves four application settings and points
 * them at the test binaries and a per-instance temporary folder. Dispose clears the company store,
 * restores those settings and deletes the folder. Because the store and settings are static, these
 * tests must not overlap; the xUnit collection attribute runs them one after another with the
 * other tests of that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Multi_100;
using Multi_100.Classes;
using Multi_100.Classes.eTVA;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.eTVA.IdentificationSettings;
using Multi_100.XSD.History.eTVA.VATDeclarationsAdditionalData;
using Multi_100.XSD.VATDeclarations_v2_0;
using Pro.Events;
using Pro.Globalization;
using Pro.Sage.Data;
using Xunit;
using AppSettings = Multi_100.Properties.Settings;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;
using Resources = Multi_100.Properties.Resources;
using VATSettings = Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings;
using CompanyDeclaration = Multi_100.XSD.Settings.CompaniesSettings.Declaration;
using Declaration = Multi_100.XSD.VATDeclarations_v2_0.Declaration;

namespace Tests
{
    /// <summary>
    /// The eTVA filing file (Traitements > eTVA > Générer le fichier eTVA). The menu runs the
    /// generator only behind the licence check (Pack or Pack Plus; the demo refuses it), so these
    /// tests run the code behind that check: ETVAFileGenerator with the companies and declarations
    /// that ETVAProcessCompanyForm stores in ETVACompaniesSettings, as the menu calls it.
    /// </summary>
    [Collection("Sage")]
    public class ETVATests : IDisposable
    {
        /// <summary>
        /// Unique to each test instance through a fresh GUID; it holds the generated output and
        /// history, and Dispose removes it recursively.
        /// </summary>
        private readonly string _folder;
        /// <summary>
        /// Values the redirected settings had before the test, keyed by setting name, so that
        /// Dispose can write them back.
        /// </summary>
        private readonly Dictionary<string, object> _savedSettings = new Dictionary<string, object>();

        public ETVATests()
        {
            // Only these four settings are changed below, so only these are saved; any other
            // setting the generator reads keeps its current value.
            foreach (string name in new[] { "SettingsPath", "DefaultSettingsPath", "ETVAPath", "ETVAHistoryPath" })
            {
                _savedSettings[name] = AppSettings.Default[name];
            }
            // The N format gives 32 hex digits without hyphens, so the folder name is a single
            // token unique to this instance.
            _folder = Path.Combine(Path.GetTempPath(), "etva-tests-" + Guid.NewGuid().ToString("N"));
            AppSettings.Default.SettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
            AppSettings.Default.DefaultSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSettings");
            // Output and history both go under the temporary folder, so the generator writes
            // nothing outside it and Dispose can delete everything in one call.
            AppSettings.Default.ETVAPath = Path.Combine(_folder, "eTVA");
            AppSettings.Default.ETVAHistoryPath = Path.Combine(_folder, "History");
            // The company store is static and shared, so it is cleared here; the generator then
            // sees only the companies this test adds.
            ETVACompaniesSettings.Settings.Clear();
        }

        public void Dispose()
        {
            // The store is cleared before the settings are restored, so no company from this test
            // leaks into the next one that uses the static store.
            ETVACompaniesSettings.Settings.Clear();
            foreach (KeyValuePair<string, object> saved in _savedSettings)
            {
                AppSettings.Default[saved.Key] = saved.Value;
            }
            // The folder exists only if the generator wrote something; the error test leaves none,
            // and Directory.Delete would throw DirectoryNotFoundException on a missing folder.
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        /// <summary>
        /// A company as CompanyForm fills it from the file's dossier (formatted numbers) and the
        /// choices of the form.
        /// </summary>
        private static Company NewCompany(string file, string login, string password, string designation, string matricule, string vatNumber)
        {
            Company company = new Company();
            company.Identification = new Identification();
            company.Identification.Designation = designation;
            company.Identification.MatriculeNumber = matricule;
            company.Identification.VATNumber = vatNumber;
            company.Declaration = new CompanyDeclaration();
            company.Declaration.VATModel = "Standard";
            // The quarterly frequency matches the quarterly period that AddQuarterlyVAT registers
            // for the company.
            company.Declaration.VAT = VATDeclarationType.Quarterly;
            company.SageFile = new SageFile();
            company.SageFile.FilePath = file;
            company.SageFile.FilePathImmo = string.Empty;
            company.SageFile.Login = login;
            // The stored password is encrypted, as the form keeps it; the direct SQL checks pass
            // the plain password to Sum separately.
            company.SageFile.Password = PasswordEncryptor.Encrypt(password);
            return company;
        }

        /// <summary>
        /// A quarterly VAT declaration added as ETVAProcessCompanyForm's Add button does, then
        /// stored for the company as its OK button does.
        /// </summary>
        private static void AddQuarterlyVAT(Company company, Quarter quarter, int year)
        {
            DeclarationsSettings declarationsSettings = DeclarationsSettings.Deserialize();
            // The period is looked up from the quarter's start and end dates under the
            // MonthlyQuarterly type. Its FileName then selects the VAT settings file of that
            // period for the company's model.
            Period period = Period.GetPeriod(declarationsSettings, DeclarationCategory.VAT, DeclarationType.MonthlyQuarterly, DateUtils.GetStartOfQuarter(year, quarter), DateUtils.GetEndOfQuarter(year, quarter));
            VATSettings vatSettings = VATSettings.Deserialize(company.VATModel, string.Format(Resources.VATSettingsFileNameFormat, period.FileName));

            // The quarter enum is cast to int to give the period number; the first test expects
            // the Period element to read 1 for Quarter.First.
            ETVASettings settings = new ETVASettings(company.VATModel, DeclarationCategory.VAT, DeclarationType.Quarterly, (int)quarter, year);
            settings.VATSettingsDetail = new VATSettingsDetailVATMonthlyQuarterly2012(vatSettings);
            settings.VATSettingsPeriod = period;
            ETVACompaniesSettings.Settings.Add(company, new List<ETVASettings> { settings });
        }

        /// <summary>
        /// A filled-in identification of the filing agent; the last test uses the shipped
        /// identification instead, to reach the validation error.
        /// </summary>
        private static IdentificationSettings NewIdentification()
        {
            IdentificationSettings identification = new IdentificationSettings();
            identification.FileReference = "F1234";
            identification.AuthenticationCode = "AB12CD34";
            identification.MatriculeNumber = "19992201234";
            identification.VATNumber = "11223344";
            identification.Designation = "Fiduciaire Exemple";
            return identification;
        }

        /// <summary>
        /// The balance of the entries of an account range over a period, by SQL on the company.
        /// </summary>
        private static decimal Sum(string file, string login, string password, string sql, DateTime begin, DateTime end)
        {
            // Opens a new ODBC connection for each query; the using blocks close the command and
            // the connection even when the query throws.
            using (SageConnection connection = Multi_100.Classes.Sage.SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, file, login, password, 0))
            using (SageCommand command = new SageCommand(connection))
            {
                command.CommandText = sql;
                // The SQL text must refer to @Debut and @Fin; the queries below use both in
                // BETWEEN, so both bounds are included.
                command.Parameters.Add(new SageParameter("@Debut", SageDbType.DateTime, begin));
                command.Parameters.Add(new SageParameter("@Fin", SageDbType.DateTime, end));
                return Convert.ToDecimal(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Runs the generator as the menu does and captures the end reason and message from its
        /// ProgressEnd event; the output goes to the Sortie subfolder of the test folder. The
        /// captured values are read right after Generate returns. If ProgressEnd has not been
        /// raised by then, the method returns EndReason.None and a null message.
        /// </summary>
        private EndReason Generate(IdentificationSettings identification, out string message, out string output)
        {
            EndReason reason = EndReason.None;
            string endMessage = null;
            output = Path.Combine(_folder, "Sortie");
            ETVAFileGenerator generator = new ETVAFileGenerator();
            // A lambda cannot capture an out parameter, so the handler writes to the local
            // endMessage, which is copied into message afterwards.
            generator.ProgressEnd += delegate(object sender, ProgressEndEventArgs e) { reason = e.EndReason; endMessage = e.Message; };
            generator.Generate(output, identification);
            message = endMessage;
            return reason;
        }

        /// <summary>
        /// Box 03 (sales, accounts 70, credit minus debit) and box 23 (deductible VAT, accounts
        /// 421100 to 421199 with the purchase tax codes, debit minus credit) of the standard MQ2012
        /// model over the quarter, read by SQL on the company's entries.
        /// </summary>
        private static decimal[] Boxes03And23(string file, string login, string password, DateTime begin, DateTime end)
        {
            // Index 0 is box 03 and index 1 is box 23. The CASE counts EC_Sens 1 as positive for
            // box 03 and EC_Sens 0 as positive for box 23. For example, a credit of 100 and a
            // debit of 30 on a 70 account give 70 in box 03.
            return new[]
            {
                Sum(file, login, password, "SELECT SUM(CASE WHEN EC_Sens = 1 THEN EC_Montant ELSE -EC_Montant END) FROM F_ECRITUREC WHERE CG_Num LIKE '70%' AND JM_Date BETWEEN @Debut AND @Fin", begin, end),
                Sum(file, login, password, "SELECT SUM(CASE WHEN EC_Sens = 0 THEN EC_Montant ELSE -EC_Montant END) FROM F_ECRITUREC WHERE CG_Num BETWEEN '421100' AND '421199' AND TA_Code IN ('A17', 'A14', 'A08', 'A03') AND JM_Date BETWEEN @Debut AND @Fin", begin, end),
            };
        }

        private Company Acme()
        {
            // The login and password here are repeated in the Boxes03And23 calls of the tests, and
            // the two must stay in step.
            return NewCompany(SageFixture.AcmeFile, "Comptable", "acme2012", "ACME Luxembourg S.à r.l.", "20082412345", "23456789");
        }

        private Company Beta()
        {
            return NewCompany(SageFixture.BetaFile, "Gerant", "beta2012", "BETA Consulting S.A.", "2010400567890", "87654321");
        }

        [Fact]
        public void FileOfEachCompanyHoldsItsIdentityPeriodAndBoxesOfTheEntries()
        {
            Company acme = Acme();
            Company beta = Beta();
            AddQuarterlyVAT(acme, Quarter.First, 2012);
            // Both companies get the same quarter, so the generator should produce one TaxPayer
            // for each of them.
            AddQuarterlyVAT(beta, Quarter.First, 2012);

            string message, output;
            EndReason reason = Generate(NewIdentification(), out message, out output);
            Assert.True(reason == EndReason.Normally, message);

            // One file per company, each well-formed (XDocument.Load parses it).
            XNamespace ns = "http://www.cie.etat.lu/2002/etva";
            // TaxPayer elements are gathered across all XML files, so the count checks companies
            // rather than files.
            List<XElement> taxPayers = Directory.GetFiles(output, "*.xml").SelectMany(f => XDocument.Load(f).Descendants(ns + "TaxPayer")).ToList();
            Assert.Equal(2, taxPayers.Count);

            DateTime begin = new DateTime(2012, 1, 1), end = new DateTime(2012, 3, 31);
            foreach (var expected in new[]
            {
                new { Company = acme, Boxes = Boxes03And23(SageFixture.AcmeFile, "Comptable", "acme2012", begin, end) },
                new { Company = beta, Boxes = Boxes03And23(SageFixture.BetaFile, "Gerant", "beta2012", begin, end) },
            })
            {
                // Single matches each company by its matricule and fails if the company is missing
                // or written twice.
                XElement taxPayer = taxPayers.Single(t => t.Element(ns + "Id").Value == expected.Company.MatriculeNumber);
                Assert.Equal(expected.Company.VATNumber, taxPayer.Element(ns + "VATNbr").Value);
                XElement declaration = taxPayer.Element(ns + "Declaration");
                Assert.Equal("Q", declaration.Attribute("type").Value);
                Assert.Equal("2012", declaration.Element(ns + "Year").Value);
                Assert.Equal("1", declaration.Element(ns + "Period").Value);

                // The amounts are written with a decimal comma.
                Func<string, decimal> box = id => decimal.Parse(declaration.Descendants(ns + "NumericField").Single(b => b.Attribute("id").Value == id).Value.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                // A non-zero sales total guards against both sides agreeing only because the
                // quarter is empty.
                Assert.NotEqual(0m, expected.Boxes[0]);
                Assert.Equal(expected.Boxes[0], box("03"));
                Assert.Equal(expected.Boxes[1], box("23"));
            }
        }

        /// <summary>
        /// The history keeps the file in the company's folder beside its companion file, and
        /// ETVAHistoryForm reads it back through the declaration class of its period.
        /// </summary>
        [Fact]
        public void HistoryListsTheFileAndReadsItBackThroughTheDeclarationClass()
        {
            Company acme = Acme();
            AddQuarterlyVAT(acme, Quarter.First, 2012);

            string message, output;
            Assert.True(Generate(NewIdentification(), out message, out output) == EndReason.Normally, message);

            // As ETVAHistoryForm lists it: a folder per company, the companion files left out.
            DirectoryInfo folder = new DirectoryInfo(AppSettings.Default.ETVAHistoryPath).GetDirectories().Single();
            Assert.Equal(acme.Designation, folder.Name);
            // The companion file also ends in .xml, so it is filtered out by its suffix, leaving
            // the one declaration file.
            FileInfo file = folder.GetFiles("*.xml").Single(f => !f.Name.EndsWith(Resources.HistoryAdditionalDataString));

            // As ETVAHistoryForm.LoadDeclarations and GenerateVATDeclaration read it.
            VATDeclarations vatDeclarations = VATDeclarations.Deserialize(file.FullName);
            Declaration declaration = vatDeclarations.Declarations[0].Declaration.Single();
            // Year and Period are read back as strings and rebuilt into the quarter's dates; the
            // cast relies on the stored period number equalling the Quarter enum value.
            Period period = Period.GetPeriod(DeclarationsSettings.Deserialize(), DeclarationCategory.VAT, DeclarationType.MonthlyQuarterly, DateUtils.GetStartOfQuarter(int.Parse(declaration.Year.Value), (Quarter)int.Parse(declaration.Period.Value)), DateUtils.GetEndOfQuarter(int.Parse(declaration.Year.Value), (Quarter)int.Parse(declaration.Period.Value)));
            Assert.Equal(PeriodType.MQ2012, period.Name);
            // The constructor takes the whole deserialised file and the index of the declaration
            // within it.
            VATMonthlyQuarterly2012 read = new VATMonthlyQuarterly2012(vatDeclarations, vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));

            decimal[] expected = Boxes03And23(SageFixture.AcmeFile, "Comptable", "acme2012", new DateTime(2012, 1, 1), new DateTime(2012, 3, 31));
            Assert.Equal(DeclarationType.Quarterly, read.DeclarationType);
            Assert.Equal(Quarter.First, read.Quarter);
            Assert.Equal(2012, read.VATYear);
            Assert.Equal(expected[0], read.Box03);
            Assert.Equal(expected[1], read.Box23);

            // The companion path is the declaration's file name without its extension plus the
            // suffix, the same naming the filter above leaves out.
            string companion = Path.Combine(folder.FullName, Path.GetFileNameWithoutExtension(file.Name) + Resources.HistoryAdditionalDataString);
            Assert.Equal("12, rue de la Gare", VATDeclarationsAdditionalData.Deserialize(companion).AdditionalData.CompanyAddress);
        }

        /// <summary>
        /// The shipped identification file is empty: the generation ends on error with the code's
        /// message and writes no file.
        /// </summary>
        [Fact]
        public void IncompleteIdentificationEndsOnErrorWithItsMessage()
        {
            // A complete company is registered so that the identification is the only thing that
            // can fail.
            AddQuarterlyVAT(Acme(), Quarter.First, 2012);

            string message, output;
            EndReason reason = Generate(IdentificationSettings.Deserialize(), out message, out output);

            Assert.Equal(EndReason.OnError, reason);
            Assert.Equal(Resources.ExceptionETVAIdentificationNotValidString, message);
            // A missing output folder shows that validation ran before anything was written.
            Assert.False(Directory.Exists(output));
        }
    }
}
