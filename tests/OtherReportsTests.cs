using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Multi_100.Classes.OtherReports;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;
using Xunit;
using AppSettings = Multi_100.Properties.Settings;

namespace Tests
{
    /// <summary>
    /// Other reports: the settings of a model as OtherReportsSettingsParametersForm saves them
    /// (Paramétrage > Autres états), and the report as OtherReportsForm computes it (États >
    /// Autres états), on ACME's 2012 entries (stubs/sage/sample_acme.sql).
    /// </summary>
    [Collection("Sage")]
    public class OtherReportsTests : IDisposable
    {
        private const string ReportFile = "CompteResultatSimplifie_FR.xml";

        private readonly string _folder;
        private readonly Dictionary<string, object> _savedSettings = new Dictionary<string, object>();

        public OtherReportsTests()
        {
            foreach (string name in new[] { "SettingsPath", "DefaultSettingsPath" })
            {
                _savedSettings[name] = AppSettings.Default[name];
            }
            _folder = Path.Combine(Path.GetTempPath(), "otherreports-tests-" + Guid.NewGuid().ToString("N"));
            AppSettings.Default.SettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
            AppSettings.Default.DefaultSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSettings");
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> saved in _savedSettings)
            {
                AppSettings.Default[saved.Key] = saved.Value;
            }
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        private static SageConnection OpenAcme()
        {
            return SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, SageFixture.AcmeFile, "Comptable", "acme2012", 0);
        }

        private static Clause NewClause(ClauseType type, SensType sens, params string[] values)
        {
            return new Clause() { Type = type, Sens = sens, Values = values.ToList() };
        }

        private static Section NewSection(string id, SectionType type, params Clause[] clauses)
        {
            Section section = new Section() { Id = id, Type = type, Description = "Section " + id };
            if (clauses.Length > 0)
            {
                section.Parameters = new Parameters() { GeneralAccounts = clauses.ToList() };
            }
            return section;
        }

        private static Section Negated(Section section, NegateType negateType)
        {
            section.NegateType = negateType;
            section.NegateTypeSpecified = true;
            return section;
        }

        private static Section Total(string id, string formula, bool zeroNegative)
        {
            Section section = NewSection(id, SectionType.Total);
            section.Formula = formula;
            section.ZeroNegative = zeroNegative;
            section.ZeroNegativeSpecified = zeroNegative;
            return section;
        }

        /// <summary>
        /// A model other than the default one (the default opens read-only) gets one more
        /// clause in the negated section "Achats et charges externes", built from the grid rows as
        /// the parameters form builds them, then saved and read back: the new clause is there and
        /// the section's negation and the total's formula are kept.
        /// </summary>
        [Fact]
        public void ClausesAddedToAModelAreSavedAndReadBack()
        {
            string standard = Path.Combine(AppSettings.Default.DefaultSettingsPath, AppSettings.Default.OtherReportsFolderName, AppSettings.Default.DefaultOtherReportsModel, ReportFile);
            AppSettings.Default.SettingsPath = _folder;
            Directory.CreateDirectory(Path.Combine(_folder, AppSettings.Default.OtherReportsFolderName, "ACME"));
            File.Copy(standard, Path.Combine(_folder, AppSettings.Default.OtherReportsFolderName, "ACME", ReportFile));

            OtherReportsSettings settings = OtherReportsSettings.Deserialize("ACME", ReportFile);
            Section purchases = settings.Sections.Single(s => s.Id == "5");
            OtherReportsSettingsParameter row = new OtherReportsSettingsParameter(ClauseType.Like, SensType.Debit);
            row.AddValue("632");
            purchases.Parameters.GeneralAccounts.Add(new Clause() { Type = row.GetClauseType(), Sens = row.GetSensType(), Values = row.GetValues() });
            OtherReportsSettings.Serialize(settings, "ACME", ReportFile);

            OtherReportsSettings reloaded = OtherReportsSettings.Deserialize("ACME", ReportFile);
            Section section = reloaded.Sections.Single(s => s.Id == "5");
            Assert.Equal(2, section.Parameters.GeneralAccounts.Count);
            Assert.Equal(new[] { "601000", "615000" }, section.Parameters.GeneralAccounts[0].Values);
            Assert.Equal(ClauseType.Like, section.Parameters.GeneralAccounts[1].Type);
            Assert.Equal(SensType.Debit, section.Parameters.GeneralAccounts[1].Sens);
            Assert.Equal(new[] { "632" }, section.Parameters.GeneralAccounts[1].Values);
            Assert.True(section.NegateTypeSpecified);
            Assert.Equal(NegateType.Credit, section.NegateType);
            Assert.Equal("{2}+{3}-{5}-{6}-{7}", reloaded.Sections.Single(s => s.Id == "8").Formula);
            Assert.Equal("Compte de résultat simplifié - FR", reloaded.ToString());
        }

        /// <summary>
        /// The shipped default model on ACME 2012, as OtherReportsForm generates it, gives
        /// the section amounts of the sample entries (sales 70, purchases 601000 to 615000,
        /// personnel 62...), the result by the total's formula, and the share of the sales.
        /// </summary>
        [Fact]
        public void DefaultModelOnAcme2012GivesTheSectionAmounts()
        {
            OtherReportsSettings settings = OtherReportsSettings.Deserialize(AppSettings.Default.DefaultOtherReportsModel, ReportFile);
            using (SageConnection connection = OpenAcme())
            {
                OtherReports report = new OtherReports(new DateTime(2012, 1, 1), new DateTime(2012, 12, 31), new DateTime(2011, 1, 1), new DateTime(2011, 12, 31), null, false, settings, connection)
                {
                    PrintEmpty = true,
                    PrintPercentages = true,
                    PrintDetail = true
                };
                report.Generate();

                Dictionary<string, decimal> amounts = report.Lines.ToDictionary(l => l.Id, l => l.AmountN);
                Assert.Equal(214019.25m, amounts["2"]);
                Assert.Equal(4000.00m, amounts["3"]);
                Assert.Equal(91580.00m, amounts["5"]);
                Assert.Equal(107640.00m, amounts["6"]);
                Assert.Equal(11975.00m, amounts["7"]);
                Assert.Equal(6824.25m, amounts["8"]);
                Assert.Equal(Math.Round(91580.00m / 214019.25m, 6), Math.Round(report.Lines.Single(l => l.Id == "5").PercentageN, 6));
                Assert.Equal(52610.00m, report.LineDetails.Single(d => d.IsDetail && d.AccountNumber == "601000").AmountN);
                Assert.StartsWith("ACME", report.CompanyName);
            }
        }

        /// <summary>
        /// Without the empty sections: a title stays over its section with amounts (sales, class
        /// 70), and a title whose only section has none goes with it.
        /// </summary>
        [Fact]
        public void WithoutEmptySectionsTheTitlesOfSectionsWithAmountsStay()
        {
            Section products = NewSection("1", SectionType.Title);
            Section sales = NewSection("2", SectionType.Configurable, NewClause(ClauseType.Like, SensType.Both, "70"));
            sales.Parent = "1";
            Section charges = NewSection("4", SectionType.Title);
            Section none = NewSection("5", SectionType.Configurable, NewClause(ClauseType.In, SensType.Both, "999999"));
            none.Parent = "4";
            OtherReportsSettings settings = new OtherReportsSettings() { Name = "Essai", Sections = new List<Section>() { products, sales, charges, none } };

            using (SageConnection connection = OpenAcme())
            {
                OtherReports report = new OtherReports(new DateTime(2012, 1, 1), new DateTime(2012, 12, 31), new DateTime(2011, 1, 1), new DateTime(2011, 12, 31), null, false, settings, connection)
                {
                    PrintEmpty = false
                };
                report.Generate();

                Assert.Equal(new[] { "1", "2" }, report.Lines.Select(l => l.Id));
            }
        }

        /// <summary>
        /// Signs and clause directions on 411000 (2012: 246,465.36 debit, 231,766.87 credit), with
        /// the entries loaded one by one and summed per account (the "optimization" setting): a
        /// section without negation counts debit minus credit, NegateType Debit the reverse, and a
        /// Credit clause keeps nothing of a debit balance while a Debit clause keeps it.
        /// </summary>
        [Fact]
        public void NegationAndClauseDirectionSetTheSignOnBothLoadPaths()
        {
            Section plain = NewSection("1", SectionType.Configurable, NewClause(ClauseType.In, SensType.Both, "411000"));
            Section negated = Negated(NewSection("2", SectionType.Configurable, NewClause(ClauseType.In, SensType.Both, "411000")), NegateType.Debit);
            Section creditOnly = NewSection("3", SectionType.Configurable, NewClause(ClauseType.Like, SensType.Credit, "411"));
            Section debitOnly = NewSection("4", SectionType.Configurable, NewClause(ClauseType.Between, SensType.Debit, "411000", "411999"));
            OtherReportsSettings settings = new OtherReportsSettings() { Sections = new List<Section>() { plain, negated, creditOnly, debitOnly } };

            using (SageConnection connection = OpenAcme())
            {
                OtherReportsFiller entries = new OtherReportsFiller(settings);
                entries.LoadEcritures(new DateTime(2012, 1, 1), new DateTime(2012, 12, 31), connection);
                OtherReportsFiller sums = new OtherReportsFiller(settings);
                sums.LoadEcritures2(new DateTime(2012, 1, 1), new DateTime(2012, 12, 31), connection);

                foreach (OtherReportsFiller filler in new[] { entries, sums })
                {
                    Assert.Equal(14698.49m, filler.GetValue(plain));
                    Assert.Equal(-14698.49m, filler.GetValue(negated));
                    Assert.Equal(0m, filler.GetValue(creditOnly));
                    Assert.Equal(14698.49m, filler.GetValue(debitOnly));
                }
            }
        }

        /// <summary>
        /// Totals: a total that refers to a later total is expanded, a ZeroNegative total shows 0
        /// instead of a loss, also inside another ZeroNegative total, and percentages are measured against the flagged section (sales,
        /// class 70: 214,019.25; class 6: 211,195.00).
        /// </summary>
        [Fact]
        public void TotalsExpandNestedFormulasClampZeroNegativeAndMeasurePercentagesOnTheBase()
        {
            Section sales = Negated(NewSection("2", SectionType.Configurable, NewClause(ClauseType.Like, SensType.Both, "70")), NegateType.Debit);
            sales.Percentage = true;
            sales.PercentageSpecified = true;
            Section charges = Negated(NewSection("5", SectionType.Configurable, NewClause(ClauseType.Like, SensType.Both, "6")), NegateType.Credit);
            OtherReportsSettings settings = new OtherReportsSettings()
            {
                Name = "Essai",
                Sections = new List<Section>() { sales, charges, Total("11", "{9}*2", false), Total("9", "{2}-{5}", false), Total("10", "{5}-{2}", true), Total("12", "{10}+{5}", true) }
            };

            using (SageConnection connection = OpenAcme())
            {
                OtherReports report = new OtherReports(new DateTime(2012, 1, 1), new DateTime(2012, 12, 31), new DateTime(2011, 1, 1), new DateTime(2011, 12, 31), null, false, settings, connection)
                {
                    PrintEmpty = true,
                    PrintPercentages = true
                };
                report.Generate();

                Dictionary<string, OtherReportsLine> lines = report.Lines.ToDictionary(l => l.Id);
                Assert.Equal(211195.00m, lines["5"].AmountN);
                Assert.Equal(2824.25m, lines["9"].AmountN);
                Assert.Equal(5648.50m, lines["11"].AmountN);
                Assert.Equal(0m, lines["10"].AmountN);
                Assert.Equal(211195.00m, lines["12"].AmountN);
                Assert.Equal(1m, lines["2"].PercentageN);
                Assert.Equal(Math.Round(2824.25m / 214019.25m, 6), Math.Round(lines["9"].PercentageN, 6));
            }
        }
    }
}
