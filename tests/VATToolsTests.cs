using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Multi_100;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.Forms.Process;
using Pro.Events;
using Pro.Sage.Data;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The VAT tools on the sample company ACME (stubs/sage/sample_acme.sql): the preparatory
    /// reports by tax code and by general account, the VAT gaps research and the tax codes
    /// reallocation, through the classes and the method their forms call.
    /// </summary>
    [Collection("Sage")]
    public class VATToolsTests : IDisposable
    {
        private static readonly DateTime Q1Start = new DateTime(2012, 1, 1);
        private static readonly DateTime Q1Stop = new DateTime(2012, 3, 31, 23, 59, 59);

        /// <summary>
        /// AC120013, bought on 14 April 2012: its line on 606100 (170.00) bears no tax code.
        /// </summary>
        private const int UncodedEntry = 129;

        private readonly SageConnection _connection;

        public VATToolsTests()
        {
            // Opened and loaded as File > Open does: the forms pass Program's lists.
            _connection = SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, SageFixture.AcmeFile, "Comptable", "acme2012", 0);
            Program.SageConnection = _connection;
            new SageDataLoader().Load(_connection);
        }

        public void Dispose()
        {
            _connection.Close();
        }

        #region Helpers

        private string TaxCodeOf(int entry)
        {
            return new F_ECRITUREC(_connection, entry).TA_Code ?? "";
        }

        /// <summary>
        /// Puts an entry's tax code back as the sample holds it.
        /// </summary>
        private void RestoreTaxCode(int entry, string taxCode)
        {
            using (SageCommand command = _connection.CreateCommand())
            {
                command.CommandText = "UPDATE F_ECRITUREC SET TA_Code=@TA_Code WHERE EC_No=@EC_No";
                command.Parameters.Add(new SageParameter("@TA_Code", SageDbType.VarChar, (object)taxCode ?? DBNull.Value));
                command.Parameters.Add(new SageParameter("@EC_No", SageDbType.Int, entry));
                command.ExecuteNonQuery();
            }
        }

        private VATGapResearcher Research(DateTime start, DateTime stop, SageConnection connection, out ProgressEndEventArgs end)
        {
            VATGapResearcher researcher = new VATGapResearcher();
            ProgressEndEventArgs endArgs = null;
            researcher.ProgressEnd += delegate(object sender, ProgressEndEventArgs e) { endArgs = e; };
            researcher.Search(start, stop, connection, Program.TaxCodes);
            end = endArgs;
            return researcher;
        }

        #endregion

        #region Preparatory reports

        [Fact]
        public void ReportByTaxCodeTotalsTheBasesOfTheFirstQuarterByCodeAccountAndMonth()
        {
            PreparatoryReportByTaxCode report = new PreparatoryReportByTaxCode(Q1Start, Q1Stop, null, _connection);
            report.PrintAccountDetail = true;
            report.PrintPeriodDetail = true;
            report.Generate(Program.GeneralAccounts, Program.TaxCodes);

            Assert.StartsWith("ACME", report.CompanyName);
            Assert.Equal(15, report.Lines.Count);
            // VT120001 and VT120002: 1,780.50 and 4,530.00 sold at 17 %, VAT rounded entry by entry.
            PreparatoryReportByTaxCodeLine january = report.Lines.Single(l => l.TA_Code == "V17" && l.CG_Num == "702100" && l.PeriodDate == new DateTime(2012, 1, 1));
            Assert.Equal(-6310.50m, january.Amount);
            Assert.Equal(-1072.79m, january.VATAmount);
            // The VAT accounts (421100, 421400...) are left out: only bases are totalled.
            Assert.DoesNotContain(report.Lines, l => l.CG_Num.StartsWith("421"));
            // Purchases 12,620.00 debit, sales 42,593.25 credit.
            Assert.Equal(-29973.25m, report.Lines.Sum(l => l.Amount));
        }

        [Fact]
        public void ReportByTaxCodeWithoutDetailGivesOneLinePerCode()
        {
            PreparatoryReportByTaxCode report = new PreparatoryReportByTaxCode(Q1Start, Q1Stop, null, _connection);
            report.Generate(Program.GeneralAccounts, Program.TaxCodes);

            Assert.Equal(9, report.Lines.Count);
            PreparatoryReportByTaxCodeLine v17 = report.Lines.Single(l => l.TA_Code == "V17");
            Assert.Equal("", v17.CG_Num);
            Assert.Equal(-31422.50m, v17.Amount);
            Assert.Equal(-5341.84m, v17.VATAmount);
        }

        [Fact]
        public void ReportByGeneralAccountSplitsDebitCreditAndVATByProvenance()
        {
            PreparatoryReportByGeneralAccount report = new PreparatoryReportByGeneralAccount(Q1Start, Q1Stop, null, _connection);
            report.PrintTaxCodeDetail = true;
            report.Generate(Program.GeneralAccounts, Program.TaxCodes);

            Assert.Equal(11, report.Lines.Count);
            PreparatoryReportByGeneralAccountLine sales = report.Lines.Single(l => l.CG_Num == "702100" && l.TA_Code == "V17");
            Assert.Equal(0m, sales.AmountDebit);
            Assert.Equal(30862.50m, sales.AmountCredit);
            Assert.Equal(-5246.64m, sales.VATAmountNational);
            // AID is an intra-community code (provenance 1): its VAT goes to its own column.
            PreparatoryReportByGeneralAccountLine acquisition = report.Lines.Single(l => l.CG_Num == "601000" && l.TA_Code == "AID");
            Assert.Equal(2500.00m, acquisition.AmountDebit);
            Assert.Equal(0m, acquisition.VATAmountNational);
            Assert.Equal(425.00m, acquisition.VATAmountIntracommunity);
        }

        [Fact]
        public void ReportByGeneralAccountWithoutTaxCodeDetailGivesOneLinePerAccount()
        {
            PreparatoryReportByGeneralAccount report = new PreparatoryReportByGeneralAccount(Q1Start, Q1Stop, null, _connection);
            report.Generate(Program.GeneralAccounts, Program.TaxCodes);

            Assert.Equal(new[] { "601000", "606100", "613000", "702100", "702200", "703000" }, report.Lines.Select(l => l.CG_Num).OrderBy(n => n).ToArray());
            // V17, V08 and V03 sales on one line.
            Assert.Equal(36913.25m, report.Lines.Single(l => l.CG_Num == "702100").AmountCredit);
        }

        #endregion

        #region VAT gaps

        [Fact]
        public void ResearchFindsThePiecesWhoseVATDoesNotMatchTheirTaxCode()
        {
            ProgressEndEventArgs end;
            VATGapResearcher researcher = Research(new DateTime(2012, 1, 1), new DateTime(2012, 12, 31, 23, 59, 59), _connection, out end);

            Assert.Equal(EndReason.Normally, end.EndReason);
            Assert.Equal(new[] { "AC120020", "AC120035", "VT120009", "VT120026" }, researcher.VATGapLines.Select(l => l.EC_Piece).OrderBy(p => p).ToArray());
            // 6,830.25 at 17 % is 1,161.14; the piece books 1,024.54.
            VATGapLine sale = researcher.VATGapLines.Single(l => l.EC_Piece == "VT120009");
            Assert.Equal("VTE", sale.JO_Num);
            Assert.Equal(new DateTime(2012, 3, 11), sale.Date);
            Assert.Equal(1161.14m, sale.CalculatedVAT);
            Assert.Equal(-136.60m, sale.VATGap);
            Assert.Equal(12.00m, researcher.VATGapLines.Single(l => l.EC_Piece == "AC120035").VATGap);
        }

        [Fact]
        public void ResearchThatFailsEndsOnErrorWithItsMessage()
        {
            // The form shows this message when the search thread ends on an error.
            ProgressEndEventArgs end;
            Research(new DateTime(2012, 1, 1), new DateTime(2012, 12, 31), null, out end);

            Assert.Equal(EndReason.OnError, end.EndReason);
            Assert.False(string.IsNullOrEmpty(end.Message));
        }

        #endregion

        #region Tax codes reallocation

        /// <summary>
        /// The form as its Load leaves it (lists filled from Program), then the choices of a
        /// user: a period, a journal (null for all journals, index 0), the source and target
        /// codes (null for "no tax code", index 0) and the account typed last. Returns what the
        /// form's Générer runs.
        /// </summary>
        private static int Reallocate(DateTime start, DateTime stop, string account, string journal, string from, string to)
        {
            using (TaxCodesReallocationForm form = new TaxCodesReallocationForm())
            {
                Func<string, object> member = name => typeof(TaxCodesReallocationForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Func<string, object[], object> call = (name, arguments) => typeof(TaxCodesReallocationForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
                // The binding context that showing the form would give its bound lists.
                form.BindingContext = new BindingContext();
                call("TaxCodesReallocationForm_Load", new object[] { form, EventArgs.Empty });

                ((DateTimePicker)member("dtpPeriodStart")).Value = start;
                ((DateTimePicker)member("dtpPeriodStop")).Value = stop;
                ((ComboBox)member("cbJournalCodes")).SelectedIndex = journal == null ? 0 : Program.JournalCodes.OrderBy(j => j.JO_Num).ToList().FindIndex(j => j.JO_Num == journal) + 1;
                ((ComboBox)member("cbTaxCodesFrom")).SelectedIndex = TaxCodeIndex(from);
                ((ComboBox)member("cbTaxCodesTo")).SelectedIndex = TaxCodeIndex(to);
                ((ComboBox)member("cbGeneralAccounts")).Text = account;
                return (int)call("Reallocate", null);
            }
        }

        private static int TaxCodeIndex(string taxCode)
        {
            return taxCode == null ? 0 : Program.TaxCodes.OrderBy(t => t.TA_Code).ToList().FindIndex(t => t.TA_Code == taxCode) + 1;
        }

        [Fact]
        public void ReallocationGivesTheEntriesOfOneAccountAndPeriodTheNewCode()
        {
            Assert.Equal("", TaxCodeOf(UncodedEntry));
            try
            {
                // April 2012, account 606100, all journals, from no tax code to A17, matched
                // entries left out.
                int count = Reallocate(new DateTime(2012, 4, 1), new DateTime(2012, 4, 30, 23, 59, 59), "606100", null, null, "A17");

                Assert.Equal(1, count);
                Assert.Equal("A17", TaxCodeOf(UncodedEntry));
                Assert.Equal("", TaxCodeOf(341));
            }
            finally
            {
                RestoreTaxCode(UncodedEntry, null);
            }
        }

        [Fact]
        public void ReallocationKeepsToTheJournalAndTheEntryDayAndCanClearACode()
        {
            DateTime start = new DateTime(2012, 4, 1);
            try
            {
                // Another journal, then a period that ends the day before the entry: nothing.
                Assert.Equal(0, Reallocate(start, new DateTime(2012, 4, 30), "6061", "VTE", null, "A08"));
                Assert.Equal(0, Reallocate(start, new DateTime(2012, 4, 13), "6061", "ACH", null, "A08"));
                Assert.Equal("", TaxCodeOf(UncodedEntry));

                // The entry's own day (JM_Date 1 April + EC_Jour 14 - 1) and journal.
                Assert.Equal(1, Reallocate(start, new DateTime(2012, 4, 14), "6061", "ACH", null, "A08"));
                Assert.Equal("A08", TaxCodeOf(UncodedEntry));

                // No target code clears the code again.
                Assert.Equal(1, Reallocate(start, new DateTime(2012, 4, 14), "6061", "ACH", "A08", null));
                Assert.Equal("", TaxCodeOf(UncodedEntry));
            }
            finally
            {
                RestoreTaxCode(UncodedEntry, null);
            }
        }

        #endregion
    }
}
