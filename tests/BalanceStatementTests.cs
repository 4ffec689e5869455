using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Multi_100;
using Multi_100.Classes.Balance;
using Multi_100.Classes.Sage;
using Multi_100.Classes.Statement;
using Multi_100.Forms.Sage;
using Pro.Sage.Data;
using Xunit;
using BalanceSettings = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings;
using BalanceClause = Multi_100.XSD.Settings.Balance.BalanceSettings.Clause;
using BalanceClauseType = Multi_100.XSD.Settings.Balance.BalanceSettings.ClauseType;
using BalanceParameters = Multi_100.XSD.Settings.Balance.BalanceSettings.Parameters;
using BalanceSection = Multi_100.XSD.Settings.Balance.BalanceSettings.Section;
using BalanceSensType = Multi_100.XSD.Settings.Balance.BalanceSettings.SensType;
using StatementClause = Multi_100.XSD.Settings.Statement.StatementSettings.Clause;
using StatementClauseType = Multi_100.XSD.Settings.Statement.StatementSettings.ClauseType;
using StatementSensType = Multi_100.XSD.Settings.Statement.StatementSettings.SensType;
using StatementSettings = Multi_100.XSD.Settings.Statement.StatementSettings.StatementSettings;
using Settings = Multi_100.Properties.Settings;

namespace Tests
{
    /// <summary>
    /// The balance sheet and the profit-and-loss statement: their settings models as the settings
    /// forms save and reload them, the accounts a balance model leaves unassigned, and the reports
    /// computed on the sample company ACME for 2012 (stubs/sage/README.md gives the figures).
    /// </summary>
    [Collection("Sage")]
    public class BalanceStatementTests : IDisposable
    {
        private const string BalanceFile = "BILAN_STANDARD_FR.xml";
        private const string StatementFile = "COMPP_STANDARD_FR.xml";

        private static readonly DateTime Start2012 = new DateTime(2012, 1, 1);
        private static readonly DateTime Stop2012 = new DateTime(2012, 12, 31);

        private readonly string _settingsPath;
        private readonly SageConnection _connection;

        public BalanceStatementTests()
        {
            // The models are read from and written to a copy of the shipped settings, in a temp
            // folder, as the program does under its SettingsPath.
            _settingsPath = Path.Combine(Path.GetTempPath(), "multi100-balstat-" + Guid.NewGuid().ToString("N"));
            CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings"), _settingsPath);
            Settings.Default.SettingsPath = _settingsPath;
            Settings.Default.DefaultSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSettings");

            _connection = SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, SageFixture.AcmeFile, "Comptable", "acme2012", 0);
            Program.SageConnection = _connection;
            new SageDataLoader().Load(_connection);
        }

        public void Dispose()
        {
            _connection.Close();
            Directory.Delete(_settingsPath, true);
        }

        #region Models and reports

        [Fact]
        public void BalanceModelSectionClausesAreSavedAndReloaded()
        {
            // As BalanceSettingsParametersForm saves a section: its clauses replace the section's
            // general accounts, and the file is written under the model.
            Directory.CreateDirectory(Path.Combine(_settingsPath, "Balance", "ACME"));
            BalanceSettings settings = BalanceSettings.Deserialize("Standard", BalanceFile);
            BalanceSection section = settings.FindSection(new BalanceSection() { Id = "D2" });
            section.Parameters.GeneralAccounts.Add(BalanceClauseOf(BalanceClauseType.Between, BalanceSensType.Credit, "468000", "468999"));
            BalanceSettings.Serialize(settings, "ACME", BalanceFile);

            BalanceSettings reloaded = BalanceSettings.Deserialize("ACME", BalanceFile);
            BalanceClause clause = reloaded.FindSection(new BalanceSection() { Id = "D2" }).Parameters.GeneralAccounts.Last();

            Assert.Equal(BalanceClauseType.Between, clause.Type);
            Assert.Equal(BalanceSensType.Credit, clause.Sens);
            Assert.Equal(new[] { "468000", "468999" }, clause.Values);
            Assert.Equal(2, new PrintableBalanceSettings("ACME", BalanceFile).PrintableSections.Count(s => s.Id == "D2"));
        }

        [Fact]
        public void BalanceOfAcme2012HasItsSectionTotalsAndBalances()
        {
            Balance balance = GenerateBalance(BalanceSettings.Deserialize("Standard", BalanceFile), Start2012, Stop2012);

            Assert.Equal(21562.50m, AssetN(balance, "A1"));
            Assert.Equal(104698.26m, AssetN(balance, "B"));
            Assert.Equal(126260.76m, balance.AssetsTotalN);
            Assert.Equal(126260.76m, balance.LiabilitiesTotalN);
            Assert.Equal(6824.25m, balance.Liabilities.Single(l => l.IsResult).AmountN);

            // On 30 June the bank 512100 is in credit (23,820.00): a debt to the bank, so the
            // result is still class 7 less class 6 of the half-year.
            Balance halfYear = GenerateBalance(BalanceSettings.Deserialize("Standard", BalanceFile), Start2012, new DateTime(2012, 6, 30));
            Assert.Equal(570.25m, halfYear.Liabilities.Single(l => l.IsResult).AmountN);
        }

        [Fact]
        public void UnassignedAccountsOfTheStandardBalanceModelAreOnlyTheUncoveredOnes()
        {
            // The accounts the form lists: those of the balance classes that no clause covers.
            List<string> unassigned = UnassignedBalanceAccounts(BalanceSettings.Deserialize("Standard", BalanceFile));
            Assert.Equal(new[] { "468000" }, unassigned);

            // A Between clause whose bounds take the account covers it.
            BalanceSettings settings = BalanceSettings.Deserialize("Standard", BalanceFile);
            settings.FindSection(new BalanceSection() { Id = "D2" }).Parameters.GeneralAccounts.Add(BalanceClauseOf(BalanceClauseType.Between, BalanceSensType.Credit, "468000", "468000"));
            Assert.Empty(UnassignedBalanceAccounts(settings));
        }

        [Fact]
        public void StatementModelClausesAreSavedAndReloaded()
        {
            // As StatementModelForm adds a model: its folder, then the statement saved in it.
            Directory.CreateDirectory(Path.Combine(_settingsPath, "Statement", "ACME PP"));
            StatementSettings settings = StatementSettings.Deserialize("Standard", StatementFile);
            var section = settings.FindSection(new Multi_100.XSD.Settings.Statement.StatementSettings.Section() { Id = "C3" });
            section.Parameters.GeneralAccounts.Add(new StatementClause() { Type = StatementClauseType.Between, Sens = StatementSensType.Debit, Values = new List<string>() { "690000", "699999" } });
            StatementSettings.Serialize(settings, "ACME PP", StatementFile);

            StatementClause clause = StatementSettings.Deserialize("ACME PP", StatementFile)
                .FindSection(new Multi_100.XSD.Settings.Statement.StatementSettings.Section() { Id = "C3" })
                .Parameters.GeneralAccounts.Last();

            Assert.Equal(StatementClauseType.Between, clause.Type);
            Assert.Equal(StatementSensType.Debit, clause.Sens);
            Assert.Equal(new[] { "690000", "699999" }, clause.Values);
        }

        [Fact]
        public void StatementOfAcme2012HasItsChargesAndProducts()
        {
            Statement statement = new Statement(Start2012, Stop2012, Start2012.AddYears(-1), Stop2012.AddYears(-1), null, false, StatementSettings.Deserialize("Standard", StatementFile), Program.Dossier, Program.Devise, _connection);
            statement.PrintN1 = true;
            statement.Generate();

            Assert.Equal(209695.00m, statement.Charges.Single(l => l.Id == "C1").AmountN);
            Assert.Equal(214019.25m, statement.Incomes.Single(l => l.Id == "P1").AmountN);
            Assert.Equal(6824.25m, statement.Charges.Single(l => l.IsResult).AmountN);
            // Charges and products balance through the profit: 211,195.00 + 6,824.25.
            Assert.Equal(218019.25m, statement.ChargesTotalN);
            Assert.Equal(218019.25m, statement.IncomesTotalN);
        }

        #endregion

        #region Rules

        [Fact]
        public void ClauseSensKeepsOnlyTotalsOnItsSide()
        {
            // Receivables take the debit balances of 41 and 42, tax debts the credit balances of
            // 42: VAT deductible (debit) and collected (credit) are not netted.
            Balance balance = GenerateBalance(BalanceSettings.Deserialize("Standard", BalanceFile), Start2012, Stop2012);
            Assert.Equal(25517.59m, AssetN(balance, "B2"));
            Assert.Equal(31297.01m, balance.Liabilities.Single(l => l.Id == "D3").AmountN);

            // A Credit clause on a charge keeps nothing of charge accounts in net debit.
            StatementSettings settings = StatementSettings.Deserialize("Standard", StatementFile);
            settings.FindSection(new Multi_100.XSD.Settings.Statement.StatementSettings.Section() { Id = "C11" }).Parameters.GeneralAccounts.ForEach(c => c.Sens = StatementSensType.Credit);
            StatementFiller filler = new StatementFiller(settings);
            filler.LoadEcritures(Start2012, Stop2012, _connection);
            Assert.Equal(0m, filler.GetValue(settings.FindSection(new Multi_100.XSD.Settings.Statement.StatementSettings.Section() { Id = "C11" }), true));
        }

        [Fact]
        public void LikeBetweenAndInClausesSelectTheirAccounts()
        {
            BalanceSettings settings = BalanceSettings.Deserialize("Standard", BalanceFile);
            BalanceSection section = settings.FindSection(new BalanceSection() { Id = "B3" });
            BalanceFiller filler = new BalanceFiller(settings);
            filler.LoadEcritures(Start2012, Stop2012, _connection);

            // Between: both bounds included, compared as strings ("421110" falls in, "421400" not).
            section.Parameters.GeneralAccounts = new List<BalanceClause>() { BalanceClauseOf(BalanceClauseType.Between, BalanceSensType.Both, "411000", "421110") };
            Assert.Equal(25517.59m, filler.GetValue(section, true));

            // In: exact numbers only.
            section.Parameters.GeneralAccounts = new List<BalanceClause>() { BalanceClauseOf(BalanceClauseType.In, BalanceSensType.Both, "512100", "5120") };
            Assert.Equal(12360.00m, filler.GetValue(section, true));

            // Like: a prefix; the first clause that takes an account sets its amount, so the
            // credit-only clause on 4 leaves 411000 (in net debit) at 0.
            section.Parameters.GeneralAccounts = new List<BalanceClause>()
            {
                BalanceClauseOf(BalanceClauseType.Like, BalanceSensType.Credit, "411"),
                BalanceClauseOf(BalanceClauseType.Like, BalanceSensType.Both, "41", "2231")
            };
            Assert.Equal(28000.00m, filler.GetValue(section, true));
        }

        [Fact]
        public void BalanceOfTheNextYearShows2012InTheN1Column()
        {
            Balance balance = GenerateBalance(BalanceSettings.Deserialize("Standard", BalanceFile), Start2012.AddYears(1), Stop2012.AddYears(1));

            BalanceLine fixedAssets = balance.Assets.Single(l => l.Id == "A1");
            Assert.Equal(0m, fixedAssets.AmountN);
            Assert.Equal(21562.50m, fixedAssets.AmountN1);
            Assert.Equal(126260.76m, balance.AssetsTotalN1);
            Assert.Equal(6824.25m, balance.Liabilities.Single(l => l.IsResult).AmountN1);
        }

        #endregion

        #region Helpers

        private Balance GenerateBalance(BalanceSettings settings, DateTime start, DateTime stop)
        {
            // As BalanceForm: the N-1 period is the same one a year earlier.
            Balance balance = new Balance(start, stop, start.AddYears(-1), stop.AddYears(-1), null, false, settings, Program.Dossier, Program.Devise, _connection);
            balance.PrintN1 = true;
            balance.Generate();
            return balance;
        }

        private static decimal AssetN(Balance balance, string id)
        {
            return balance.Assets.Single(l => l.Id == id).AmountN;
        }

        private static BalanceClause BalanceClauseOf(BalanceClauseType type, BalanceSensType sens, params string[] values)
        {
            return new BalanceClause() { Type = type, Sens = sens, Values = values.ToList() };
        }

        /// <summary>
        /// The detail accounts of the balance classes (1 to 5) that the GeneralAccountsForm keeps
        /// once its own GetGeneralAccountsToRemove has taken out those the model's sections cover.
        /// The form needs a display to be made, so it is called on an object made without its
        /// constructor.
        /// </summary>
        private static List<string> UnassignedBalanceAccounts(BalanceSettings settings)
        {
            List<F_COMPTEG> accounts = Program.GeneralAccounts.Where(a => a.CG_Type == 0 && "12345".Contains(a.CG_Num.Substring(0, 1))).ToList();

            object form = FormatterServices.GetUninitializedObject(typeof(GeneralAccountsForm));
            typeof(GeneralAccountsForm).GetField("_generalAccounts", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, accounts);
            MethodInfo toRemove = typeof(GeneralAccountsForm).GetMethod("GetGeneralAccountsToRemove", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(BalanceSection) }, null);

            List<F_COMPTEG> covered = settings.Sections.SelectMany(s => (List<F_COMPTEG>)toRemove.Invoke(form, new object[] { s })).ToList();
            return accounts.Except(covered).Select(a => a.CG_Num).OrderBy(n => n).ToList();
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (string directory in Directory.GetDirectories(source))
                CopyFolder(directory, Path.Combine(target, Path.GetFileName(directory)));
        }

        #endregion
    }
}
