using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Xunit;
using AppSettings = Multi_100.Properties.Settings;

namespace Tests
{
    /// <summary>
    /// The VAT settings models as the settings forms write them (VATSettings.Serialize of a model
    /// and file) and as the declarations read them back (VATSettings.Deserialize, then
    /// QueryBuilder's filter on the entries).
    /// </summary>
    [Collection("Sage")]
    public class VATSettingsTests
    {
        private static readonly string DefaultModelFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSettings", "Declarations", "Standard");

        private static Clause NewClause(ClauseType type, params string[] values)
        {
            return new Clause { Type = type, Values = values.ToList() };
        }

        private static F_ECRITUREC NewEntry(string account, string taxCode)
        {
            return new F_ECRITUREC { CG_Num = account, TA_Code = taxCode };
        }

        /// <summary>
        /// The entries of the list that the filter the declarations build from these parameters
        /// keeps, by account number.
        /// </summary>
        private static string[] Select(Parameters parameters, params F_ECRITUREC[] entries)
        {
            return entries.AsQueryable().Where(QueryBuilder.GetClause(parameters)).Select(e => e.CG_Num).ToArray();
        }

        [Fact]
        public void ModelWithClausesAndRootAccountsIsSavedAndReloaded()
        {
            string settingsFolder = Path.Combine(Path.GetTempPath(), "Multi100VATSettings" + Path.GetRandomFileName().Replace(".", string.Empty));
            AppSettings.Default.SettingsPath = settingsFolder;
            try
            {
                // The shipped default model, as the upgrade copies it into a user's model.
                VATSettings settings = VATSettings.Deserialize(Path.Combine(DefaultModelFolder, "MQ2012.xml"));
                Box box = settings.FindBox(new Box { Id = "03" });
                Assert.Equal(new[] { "70" }, box.Parameters.GeneralAccounts.Single(c => c.Type == ClauseType.Like).Values);

                box.Parameters.GeneralAccounts.Add(NewClause(ClauseType.In, "411000"));
                box.Parameters.GeneralAccounts.Add(NewClause(ClauseType.Between, "601000", "609999"));
                box.Parameters.TaxCodes.Add(NewClause(ClauseType.Like, "V17"));
                settings.RootAccounts = new List<RootAccount>
                {
                    new RootAccount { Type = RootAccountType.Debit, Values = new List<string> { "6" } },
                    new RootAccount { Type = RootAccountType.CreditExcept, Values = new List<string> { "709" } },
                };
                VATSettings.Serialize(settings, "ACME", "MQ2012.xml");

                VATSettings table = VATSettings.Deserialize(Path.Combine(DefaultModelFolder, "R2010.xml"));
                table.FindTable(new Table { Id = "I" }).Parameters.GeneralAccounts.Add(NewClause(ClauseType.In, "706100"));
                VATSettings.Serialize(table, "ACME", "R2010.xml");

                VATSettings reloaded = VATSettings.Deserialize("ACME", "MQ2012.xml");
                Parameters parameters = reloaded.FindBox(box).Parameters;
                Assert.Equal(new[] { ClauseType.Like, ClauseType.In, ClauseType.Between }, parameters.GeneralAccounts.Select(c => c.Type).ToArray());
                Assert.Equal(new[] { "601000", "609999" }, parameters.GeneralAccounts[2].Values);
                Assert.Equal(new[] { "V17" }, parameters.TaxCodes.Single().Values);
                Assert.Equal(new[] { "6" }, reloaded.RootAccounts.Single(r => r.Type == RootAccountType.Debit).Values);
                Assert.Equal(new[] { "709" }, reloaded.RootAccounts.Single(r => r.Type == RootAccountType.CreditExcept).Values);
                Assert.Equal(new[] { "706100" }, VATSettings.Deserialize("ACME", "R2010.xml").FindTable(new Table { Id = "I" }).Parameters.GeneralAccounts.Single(c => c.Type == ClauseType.In).Values);

                // What the declaration counts in box 03: an account of one of the three clauses,
                // with the tax code V17.
                Assert.Equal(new[] { "701000", "411000", "605000" }, Select(parameters,
                    NewEntry("701000", "V17"), NewEntry("411000", "V17"), NewEntry("605000", "V17"),
                    NewEntry("701000", "V08"), NewEntry("610000", "V17"), NewEntry("411100", "V17")));
            }
            finally
            {
                AppSettings.Default.SettingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
                if (Directory.Exists(settingsFolder))
                    Directory.Delete(settingsFolder, true);
            }
        }

        [Fact]
        public void ClauseOfSeveralValuesKeepsTheEntriesOfAnyOfThem()
        {
            // The parameters form saves its rows merged by type: two "Commence par" rows give one
            // Like clause of two values, two "Entre" rows one Between clause of two pairs.
            Parameters parameters = new Parameters();
            parameters.GeneralAccounts.Add(NewClause(ClauseType.Like, "70", "74"));
            parameters.GeneralAccounts.Add(NewClause(ClauseType.Between, "601000", "602999", "605000", "605999"));

            Assert.Equal(new[] { "706000", "740000", "601000", "602999", "605500" }, Select(parameters,
                NewEntry("706000", "V17"), NewEntry("740000", null), NewEntry("601000", "A17"), NewEntry("602999", "A17"),
                NewEntry("605500", "A08"), NewEntry("603000", "A17"), NewEntry("606000", "A17"), NewEntry("411000", "V17"),
                NewEntry(null, "V17")));
        }
    }
}
