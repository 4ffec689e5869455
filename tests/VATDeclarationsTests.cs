using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Multi_100;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.XSD.VATDeclarations_v2_0;
using Pro.Globalization;
using Pro.Sage.Data;
using Xunit;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

namespace Tests
{
    /// <summary>
    /// The VAT declarations of the sample company ACME (stubs/sage) for 2012, built as
    /// DeclarationsForm builds them: the declaration class of the period on the shipped
    /// "Standard" model, Generate, then the detail of the settings dialog. The expected figures
    /// are the sums of the entries in stubs/sage/sample_acme.sql.
    /// </summary>
    [Collection("Sage")]
    public class VATDeclarationsTests
    {
        #region Sample company

        public VATDeclarationsTests()
        {
            Multi_100.Properties.Settings.Default.SettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
            Multi_100.Properties.Settings.Default.DefaultSettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSettings");
        }

        /// <summary>
        /// Opens ACME and loads Program's state, as File > Open does.
        /// </summary>
        private static SageConnection OpenAcme()
        {
            SageConnection connection = SageConnectionUtils.CreateAndOpen(SageConnectionType.ODBC, SageFixture.AcmeFile, "Comptable", "acme2012", 0);
            Program.SageConnection = connection;
            new SageDataLoader().Load(connection);
            return connection;
        }

        private static VATSettings Model(string period)
        {
            return VATSettings.Deserialize("Standard", period + ".xml");
        }

        #endregion

        #region One test a declaration kind

        /// <summary>
        /// February 2012: sales of accounts 70 (credit less debit), the intra-community delivery
        /// of VT120007, the deductible VAT of the purchases, and the amounts typed in the detail
        /// dialog (non-deductible input tax of boxes 29 and 30) taken off the input tax of box 31.
        /// </summary>
        [Fact]
        public void MonthlyDeclarationHoldsTheEntriesOfTheMonthAndTheDetail()
        {
            using (SageConnection connection = OpenAcme())
            {
                VATSettings settings = Model("MQ2012");
                VATMonthlyQuarterly2012 vat = new VATMonthlyQuarterly2012(DeclarationType.Monthly, Month.February, 2012, settings, Program.Dossier, Program.Fiscal, connection);
                VATSettingsDetailVATMonthlyQuarterly2012 detail = new VATSettingsDetailVATMonthlyQuarterly2012(settings);
                detail.Box01 = true;
                detail.Box29 = 100m;
                detail.Box30 = 50m;

                vat.Generate();
                vat.FillVATSettingsDetail(detail);

                Assert.True(vat.Box01);
                Assert.Equal(18341.50m, vat.Box03);
                Assert.Equal(5120.00m, vat.Box12);
                Assert.Equal(449.15m, vat.Box23);
                Assert.Equal(425.00m, vat.Box24);
                Assert.Equal(449.15m + 425.00m - 100m - 50m, vat.Box31);
            }
        }

        /// <summary>
        /// First quarter 2012: the base at the normal rate (tax code V17 on the income accounts,
        /// not the VAT lines that carry the same code) and its tax at the form's 15 %, and the
        /// base of the intra-community acquisition of AC120007 (code AID on 601000, not its VAT
        /// lines) with its tax.
        /// </summary>
        [Fact]
        public void QuarterlyDeclarationTaxesTheBaseOfTheQuarterAtTheFormRate()
        {
            using (SageConnection connection = OpenAcme())
            {
                VATSettings settings = Model("MQ2012");
                VATMonthlyQuarterly2012 vat = new VATMonthlyQuarterly2012(DeclarationType.Quarterly, Quarter.First, 2012, settings, Program.Dossier, Program.Fiscal, connection);

                vat.Generate();
                vat.FillVATSettingsDetail(new VATSettingsDetailVATMonthlyQuarterly2012(settings));

                Assert.Equal(42593.25m, vat.Box03);
                Assert.Equal(31422.50m, vat.Box32);
                Assert.Equal(4713.38m, vat.Box37);
                Assert.Equal(2500.00m, vat.Box43);
                Assert.Equal(375.00m, vat.Box48);
            }
        }

        /// <summary>
        /// First quarter 2012: one line a customer with intra-community deliveries (Dupont SPRL,
        /// BE 0123 456 789, 5,120.00), split into member state and number, and the correction
        /// typed in the detail dialog in section III.
        /// </summary>
        [Fact]
        public void SummaryOfDeliveriesListsTheCustomersOfTheQuarter()
        {
            using (SageConnection connection = OpenAcme())
            {
                SummaryDelivery2010 summary = new SummaryDelivery2010(DeclarationType.Quarterly, Quarter.First, 2012, Model("R2010"), Program.Dossier, Program.Fiscal, connection);
                VATSettingsDetailSummaryDelivery2010 detail = new VATSettingsDetailSummaryDelivery2010();
                detail.Lines = new List<SummaryDeliveryLineIII> { new SummaryDeliveryLineIII("123456789", "DE", 2011, 4, "+", 300m, string.Empty, 0, 0) };

                summary.Generate();
                summary.FillVATSettingsDetail(detail);

                SummaryDeliveryLineI line = Assert.Single(summary.TableI, l => !l.IsEmpty());
                Assert.Equal("BE", line.Box02);
                Assert.Equal("0123456789", line.Box01);
                Assert.Equal(5120.00m, line.Box03);
                Assert.Equal(5120.00m, summary.Box04);
                Assert.Equal(300m, Assert.Single(summary.TableIII, l => !l.IsEmpty()).Box14);
            }
        }

        /// <summary>
        /// First quarter 2012: ACME provides no services to other member states, so section I is
        /// empty; the corrections of the detail count with their sign.
        /// </summary>
        [Fact]
        public void SummaryOfProvisionsTotalsTheCorrectionsWithTheirSign()
        {
            using (SageConnection connection = OpenAcme())
            {
                SummaryProvision2010 summary = new SummaryProvision2010(DeclarationType.Quarterly, Quarter.First, 2012, Model("P2010"), Program.Dossier, Program.Fiscal, connection);
                VATSettingsDetailSummaryProvision2010 detail = new VATSettingsDetailSummaryProvision2010();
                detail.Lines = new List<SummaryProvisionLineII>
                {
                    new SummaryProvisionLineII("123456789", "DE", 2011, 4, "-", 300m, 0),
                    new SummaryProvisionLineII("0123456789", "BE", 2011, 4, "+", 120m, 0)
                };

                summary.Generate();
                summary.FillVATSettingsDetail(detail);

                Assert.All(summary.TableI, l => Assert.True(l.IsEmpty()));
                Assert.Equal(0m, summary.Box04);
                Assert.Equal(-180m, summary.Box16);
            }
        }

        /// <summary>
        /// 2012: the sales of accounts 70 over the year, and the bases by rate, the
        /// intra-community acquisitions and the deductible VAT of the annual model equal the sums
        /// of the twelve monthly declarations of the same year, so the tax due and the deductible
        /// VAT of the year are those of its months.
        /// </summary>
        [Fact]
        public void AnnualDeclarationIsTheSumOfTheMonthsOfItsYear()
        {
            using (SageConnection connection = OpenAcme())
            {
                VATSettings monthly = Model("MQ2012");
                List<VATMonthlyQuarterly2012> months = new List<VATMonthlyQuarterly2012>();
                for (int month = 1; month <= 12; month++)
                {
                    VATMonthlyQuarterly2012 declaration = new VATMonthlyQuarterly2012(DeclarationType.Monthly, (Month)month, 2012, monthly, Program.Dossier, Program.Fiscal, connection);
                    declaration.Generate();
                    declaration.FillVATSettingsDetail(new VATSettingsDetailVATMonthlyQuarterly2012(monthly));
                    months.Add(declaration);
                }
                VATSettings settings = Model("Y2012");
                VATAnnual2012 vat = new VATAnnual2012(DeclarationType.Annual, 2012, settings, Program.Dossier, Program.Fiscal, Program.GeneralAccounts, Program.TaxCodes, connection);

                vat.Generate();
                vat.FillVATSettingsDetail(new VATSettingsDetailVATAnnual2012(settings));

                Assert.Equal(214019.25m, vat.Box012);
                Assert.Equal(months.Sum(m => m.Box32), vat.Box029);
                Assert.Equal(months.Sum(m => m.Box33), vat.Box030);
                Assert.Equal(months.Sum(m => m.Box34), vat.Box031);
                Assert.Equal(months.Sum(m => m.Box35), vat.Box032);
                Assert.Equal(months.Sum(m => m.Box43), vat.Box047);
                // The tax of a month is rounded to the cent, that of the year once.
                Assert.InRange(months.Sum(m => m.Box42 + m.Box52) - (vat.Box046 + vat.Box056), -0.10m, 0.10m);
                Assert.Equal(months.Sum(m => m.Box31), vat.Box102);
                Assert.NotEqual(0m, vat.Box076);
                Assert.NotEqual(0m, vat.Box102);

                // Box 339 adds every result of the overheads schedule, 243 (241 at the rate of
                // 242) among them.
                vat.Box241 = 0m;
                decimal total = vat.Box339;
                vat.Box241 = 1000m;
                vat.Box242 = 50m;
                Assert.Equal(total + 500m, vat.Box339);
            }
        }

        /// <summary>
        /// 2012 on the Immo data of ACME. The immobilization list is behind the licence (Pack
        /// Plus opens the Immo file); this calls the code behind that check, the class the form
        /// builds. The server IM002 was bought in 2012; the van IM001 (22,000.00 over 5 years)
        /// starts the year at 14,300.00 and loses 4,400.00; IM004 was sold for 4,000.00.
        /// </summary>
        [Fact]
        public void ImmobilizationListHoldsTheAcquisitionsAndTheDepreciationOfTheYear()
        {
            using (SageConnection connection = OpenAcme())
            {
                VATImmobilization2010 vat = new VATImmobilization2010(DeclarationType.Annual, 2012, new VATSettings(), true, true, Program.Dossier, Program.GeneralAccounts, connection);
                VATSettingsDetailVATImmobilization2010 detail = new VATSettingsDetailVATImmobilization2010();
                detail.Box615 = 475m;

                vat.Generate();
                vat.FillVATSettingsDetail(detail);

                AcquisitionLine2010 acquisition = Assert.Single(vat.AcquisitionTable.ImmobilizationLines, l => !l.IsEmpty());
                Assert.Equal("IM002", acquisition.Box501);
                Assert.Equal(7020.00m, acquisition.Box504);
                Assert.Equal(6000.00m, acquisition.Box506);

                AmortizationLine2010 van = vat.AmortizationTable.ImmobilizationLines.Single(l => l.Box617 == "IM001");
                Assert.Equal(22000.00m, van.Box603);
                Assert.Equal(20m, van.Box604);
                Assert.Equal(14300.00m, van.Box605);
                Assert.Equal(4400.00m, van.Box608);
                Assert.Equal(9900.00m, van.Box609);
                Assert.Equal(4000.00m, vat.AmortizationTable.ImmobilizationLines.Single(l => l.Box617 == "IM004").Box607);
                Assert.Equal(10475.00m, vat.AmortizationTable.Box613);
                Assert.Equal(10475.00m - 475m, vat.AmortizationTable.Box616);
            }
        }

        #endregion

        #region Rules the declarations rest on

        /// <summary>
        /// An asset bought in the year that depreciates from its service date and is not yet in
        /// service has no depreciation start: the acquisition list gives its acquisition date.
        /// </summary>
        [Fact]
        public void AcquisitionNotYetInServiceIsListedAtItsAcquisitionDate()
        {
            using (SageConnection connection = OpenAcme())
            {
                using (SageCommand command = connection.CreateCommand())
                {
                    command.CommandText = "INSERT INTO F_IMMOBILISATION (IM_Code, IM_Intitule, FA_CodeFamille, IM_ValAcq, IM_DateAcq, IM_Depart01, IM_CptImmo) VALUES (@IM_Code, @IM_Intitule, @FA_CodeFamille, @IM_ValAcq, @IM_DateAcq, @IM_Depart01, @IM_CptImmo)";
                    command.Parameters.Add(new SageParameter("@IM_Code", SageDbType.VarChar, "IM006"));
                    command.Parameters.Add(new SageParameter("@IM_Intitule", SageDbType.VarChar, "Imprimante en commande"));
                    command.Parameters.Add(new SageParameter("@FA_CodeFamille", SageDbType.VarChar, "INFO"));
                    command.Parameters.Add(new SageParameter("@IM_ValAcq", SageDbType.Numeric, 1500m));
                    command.Parameters.Add(new SageParameter("@IM_DateAcq", SageDbType.DateTime, new DateTime(2012, 9, 3)));
                    command.Parameters.Add(new SageParameter("@IM_Depart01", SageDbType.SmallInt, (short)1));
                    command.Parameters.Add(new SageParameter("@IM_CptImmo", SageDbType.VarChar, "223400"));
                    command.ExecuteNonQuery();
                }
                try
                {
                    VATImmobilization2010 vat = new VATImmobilization2010(DeclarationType.Annual, 2012, new VATSettings(), true, true, Program.Dossier, Program.GeneralAccounts, connection);
                    vat.Generate();

                    Assert.Equal(new DateTime(2012, 9, 3), vat.AcquisitionTable.ImmobilizationLines.Single(l => l.Box501 == "IM006").Box502);
                }
                finally
                {
                    using (SageCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "DELETE FROM F_IMMOBILISATION WHERE IM_Code=@IM_Code";
                        command.Parameters.Add(new SageParameter("@IM_Code", SageDbType.VarChar, "IM006"));
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// DeclarationsForm looks the settings up by category, type and the bounds of the chosen
        /// period: monthly and quarterly share one set a form version, the summaries one set
        /// for all their types, and a period before the first version finds none (the form then
        /// keeps Générer disabled).
        /// </summary>
        [Fact]
        public void PeriodOfTheDeclarationChoosesTheSettingsOfItsFormVersion()
        {
            DeclarationsSettings settings = DeclarationsSettings.Deserialize();
            Func<DeclarationCategory, DeclarationType, DateTime, DateTime, string> find = delegate(DeclarationCategory category, DeclarationType type, DateTime start, DateTime stop)
            {
                Period period = Period.GetPeriod(settings, category, type, start, stop);
                return period == null ? null : period.FileName;
            };

            Assert.Equal("MQ2010", find(DeclarationCategory.VAT, DeclarationType.MonthlyQuarterly, new DateTime(2010, 6, 1), new DateTime(2010, 6, 30)));
            Assert.Equal("MQ2010v2", find(DeclarationCategory.VAT, DeclarationType.MonthlyQuarterly, new DateTime(2011, 10, 1), new DateTime(2011, 12, 31)));
            Assert.Equal("MQ2012", find(DeclarationCategory.VAT, DeclarationType.MonthlyQuarterly, new DateTime(2012, 2, 1), new DateTime(2012, 2, 29)));
            Assert.Equal("MQ2013", find(DeclarationCategory.VAT, DeclarationType.MonthlyQuarterly, new DateTime(2013, 1, 1), new DateTime(2013, 3, 31)));
            Assert.Equal("Y2012", find(DeclarationCategory.VAT, DeclarationType.Annual, new DateTime(2012, 1, 1), new DateTime(2012, 12, 31)));
            Assert.Equal("R2010", find(DeclarationCategory.Delivery, DeclarationType.All, new DateTime(2012, 1, 1), new DateTime(2012, 3, 31)));
            Assert.Equal("YA2010", find(DeclarationCategory.Immobilization, DeclarationType.Annual, new DateTime(2012, 1, 1), new DateTime(2012, 12, 31)));
            Assert.Null(find(DeclarationCategory.Provision, DeclarationType.All, new DateTime(2009, 1, 1), new DateTime(2009, 3, 31)));
        }

        /// <summary>
        /// A declaration read back from an eTVA file takes its boxes from the form data: single
        /// fields by id (table fields of the same id left aside), table fields by line with the
        /// missing lines as null, and the result box standing in for a base left out at 100 %.
        /// </summary>
        [Fact]
        public void FormDataOfAnETVAFileIsReadBackByIdAndLine()
        {
            VATDeclarationFillerXml filler = new VATDeclarationFillerXml(new List<TString>
            {
                new TableNumericField { id = "03", line = "3", Value = "300,00" },
                new NumericField { id = "03", Value = "42593,25" },
                new TableTextField { id = "01", line = "1", Value = "0123456789" },
                new TableNumericField { id = "03", line = "1", Value = "5120,00" },
                new NumericField { id = "418", Value = "12,5" },
            });

            Assert.Equal("42593,25", filler.GetValue("03"));
            Assert.Equal(new List<string> { "5120,00", null, "300,00" }, filler.GetValues("03"));
            Assert.Equal(new List<string> { "0123456789" }, filler.GetValues("01"));
            Assert.Equal(string.Empty, filler.GetValue("29"));
            Assert.Equal("0", filler.GetValue("615", "0"));
            Assert.Equal("12,5", filler.GetValueByResult("417", "418"));
            Assert.Empty(new VATDeclarationFillerXml(null).GetValues("03"));
        }

        #endregion
    }
}
