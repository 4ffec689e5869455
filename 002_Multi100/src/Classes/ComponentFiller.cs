/*
 * Fills Windows Forms combo boxes and an Infragistics grid value list with the choices a
 * declaration screen needs. These are report model names read from subfolders of the settings
 * directory, declaration periods, standard types, and years taken from a dossier's five
 * fiscal-year start and end dates. The four model fillers only build a folder path and hand it to
 * FillModel, which lists the configured default model first. FillPeriod both fills the period list
 * and returns the start date of the preceding period, so the caller gets the list and its matching
 * date in one call. The year fillers share GetYears and GetYear, which treat a null date, or one
 * in the year of SqlSmallDateTime.MinValue, as unset. Every filler clears its target list before
 * adding, so calling one again rebuilds the list instead of appending to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Multi_100.Enums;
using Multi_100.XSD.Settings.Declarations;
using DeclarationsSettings = Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Pro.Globalization;
using Pro.Sage.Data;
using Multi_100.Classes.Sage;

namespace Multi_100.Classes
{
    /// <summary>
    /// Description résumée de ComponentFiller.
    /// </summary>
    public static class ComponentFiller
    {
        /// <summary>
        /// Initialise la liste déroulante des modèles de bilan.
        /// </summary>
        /// <param name="cbModel">Liste déroulante à remplir</param>
        public static void FillBalanceModel(ComboBox cbModel)
        {
            // The settings root and folder name are joined with a backslash. GetFullPath only
            // rewrites the result when it starts with a dot, replacing that dot with the network
            // deployment data directory or with the application startup folder.
            string path = PathUtils.GetFullPath(
                Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.BalanceFolderName);
            // The default balance model is passed separately because it is listed first even when
            // no subfolder carries its name.
            FillModel(cbModel, path, Properties.Settings.Default.DefaultBalanceModel);
        }

        /// <summary>
        /// Initialise la liste déroulante des modèles de compte de résultat.
        /// </summary>
        /// <param name="cbModel">Liste déroulante à remplir</param>
        public static void FillStatementModel(ComboBox cbModel)
        {
            // Same path building as for balance models, pointed at the statement folder setting.
            string path = PathUtils.GetFullPath(
                Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.StatementFolderName);
            FillModel(cbModel, path, Properties.Settings.Default.DefaultStatementModel);
        }

        /// <summary>
        /// Initialise la liste déroulante des modèles de autres Editions.
        /// </summary>
        /// <param name="cbModel">Liste déroulante à remplir</param>
        public static void FillOtherReportsModel(ComboBox cbModel)
        {
            string path = PathUtils.GetFullPath(
                Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.OtherReportsFolderName);
            // Other reports use their own folder and default model settings but the same FillModel
            // logic.
            FillModel(cbModel, path, Properties.Settings.Default.DefaultOtherReportsModel);
        }

        /// <summary>
        /// Initialise la liste déroulante des modèles de TVA.
        /// </summary>
        /// <param name="cbModel">Liste déroulante à remplir</param>
        public static void FillVATModel(ComboBox cbModel)
        {
            // VAT models are read from the declarations folder setting.
            string path = PathUtils.GetFullPath(
                Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.DeclarationsFolderName);
            FillModel(cbModel, path, Properties.Settings.Default.DefaultVATModel);
        }

        /// <summary>
        /// Initialise la liste déroulante des périodes
        /// </summary>
        /// <param name="cbPeriod">Liste déroulante à remplir</param>
        /// <param name="type">Type de déclaration choisi</param>
        public static DateTime FillPeriod(ComboBox cbPeriod, DeclarationsSettings.DeclarationType type)
        {
            // DateTime.MinValue is what comes back when type matches no case. The list is then
            // left empty and its Enabled state is not touched.
            DateTime start = DateTime.MinValue;

            // Vidage de la liste déroulante
            cbPeriod.Items.Clear();

            // Ajout de la liste des périodes
            switch (type)
            {
                // Monthly lists all twelve months in calendar order, whatever the current date.
                case DeclarationsSettings.DeclarationType.Monthly:
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.January));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.February));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.March));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.April));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.May));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.June));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.July));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.August));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.September));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.October));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.November));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Month.December));
                    // The returned date and the preselected month both come from this one call, so
                    // the selection always matches the date handed back.
                    start = DateUtils.GetStartOfLastMonth();
                    // SelectedItem receives a new object, so the selection changes only if the
                    // list already holds an entry equal to it under that type's equality.
                    cbPeriod.SelectedItem = new DeclarationsSettings.DeclarationPeriodString((Month)start.Month);
                    cbPeriod.Enabled = true;
                    break;
                case DeclarationsSettings.DeclarationType.Quarterly:
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Quarter.First));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Quarter.Second));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Quarter.Third));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(Quarter.Fourth));
                    // The quarter to select is derived from the month of this date through
                    // DateUtils.GetQuarter, so only that month decides which quarter is shown.
                    start = DateUtils.GetStartOfLastQuarter();
                    cbPeriod.SelectedItem = new DeclarationsSettings.DeclarationPeriodString(
                        DateUtils.GetQuarter((Month)start.Month));
                    cbPeriod.Enabled = true;
                    break;
                // Shortened quarters follow the same pattern with their own enum and DateUtils
                // helpers.
                case DeclarationsSettings.DeclarationType.ShortenedQuarterly:
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(
                        ShortenedQuarter.First));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(
                        ShortenedQuarter.Second));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(
                        ShortenedQuarter.Third));
                    cbPeriod.Items.Add(new DeclarationsSettings.DeclarationPeriodString(
                        ShortenedQuarter.Fourth));
                    start = DateUtils.GetStartOfLastShortenedQuarter();
                    cbPeriod.SelectedItem = new DeclarationsSettings.DeclarationPeriodString(
                        DateUtils.GetShortenedQuarter((Month)start.Month));
                    cbPeriod.Enabled = true;
                    break;
                // Annual declarations have no sub-period. The list stays empty, since it was
                // cleared above, and is disabled, leaving the returned start of last year as the
                // only period information.
                case DeclarationsSettings.DeclarationType.Annual:
                    start = DateUtils.GetStartOfLastYear();
                    cbPeriod.Enabled = false;
                    break;
            }

            return start;
        }

        /// <summary>
        /// Initialise la liste déroulante des types de standard
        /// </summary>
        /// <param name="cbStandardType">Liste déroulante à remplir</param>
        public static void FillStandardType(ComboBox cbStandardType)
        {
            // Six entries are added in a fixed order, the three plain types followed by their
            // Entries counterparts. No item is preselected.
            cbStandardType.Items.Clear();
            cbStandardType.Items.Add(new StandardTypeString(StandardType.All));
            cbStandardType.Items.Add(new StandardTypeString(StandardType.National));
            cbStandardType.Items.Add(new StandardTypeString(StandardType.IFRS));
            cbStandardType.Items.Add(new StandardTypeString(StandardType.EntriesAll));
            cbStandardType.Items.Add(new StandardTypeString(StandardType.EntriesNational));
            cbStandardType.Items.Add(new StandardTypeString(StandardType.EntriesIFRS));
        }

        /// <summary>
        /// Initialise la liste déroulante des années
        /// </summary>
        /// <param name="cbYear">Liste déroulante à remplir</param>
        /// <param name="dossier">Dossier</param>
        public static void FillYear(ComboBox cbYear, P_DOSSIER dossier)
        {
            // GetYears returns years sorted ascending, possibly with duplicates, so only its first
            // and last elements matter here.
            List<int> years = GetYears(dossier);

            cbYear.Items.Clear();

            // Every year between the earliest and latest is listed, including years no fiscal year
            // touches. With dates in 2019, 2020, 2020 and 2023, the list holds 2019 through 2023.
            // With no usable date the list stays empty.
            if (years.Count > 0)
                for (int i = years[0]; i <= years[years.Count-1]; i++)
                    cbYear.Items.Add(i);
        }

        /// <summary>
        /// Initialise la liste déroulante des années
        /// </summary>
        /// <param name="ultraGrid">Grille d'edition</param>
        /// <param name="valueList">Liste déroulante à remplir</param>
        /// <param name="dossier">Dossier</param>
        public static void FillYear(UltraGrid ultraGrid, string valueList, P_DOSSIER dossier)
        {
            // Same year range as the ComboBox overload, written into a named grid value list
            // instead.
            List<int> years = GetYears(dossier);

            // A value list with this name must already exist in the grid layout. The indexer is
            // evaluated again for every added year.
            ultraGrid.DisplayLayout.ValueLists[valueList].ValueListItems.Clear();
            // Each item keeps the year as an int data value and its string as display text, so
            // cells bound to this list hold integers.
            if (years.Count > 0)
                for (int i = years[0]; i <= years[years.Count - 1]; i++)
                    ultraGrid.DisplayLayout.ValueLists[valueList].ValueListItems.Add(new ValueListItem(i, i.ToString()));
        }

        /// <summary>
        /// Initialise la liste déroulante des années de période
        /// </summary>
        /// <param name="cbYear">Liste déroulante à remplir</param>
        /// <param name="dossier">Dossier</param>
        public static void FillYearPeriod(ComboBox cbYear, P_DOSSIER dossier)
        {
            // These two variables are reused for each of the five fiscal years in turn.
            int yearStart, yearEnd;
            // -1 means that no listed fiscal year contains the reference date. It is also the
            // index applied when nothing is listed.
            int defaultIndex = -1;
            // The reference date is the start of last year, and the preselected entry is the
            // fiscal year that contains it.
            DateTime defaultDate = DateUtils.GetStartOfLastYear();
            List<string> yearsPeriod = new List<string>();

            // Exercice 1
            yearStart = GetYear(dossier.D_DebutExo01);
            // Both years must be set for the fiscal year to be listed. A fiscal year with only one
            // usable date is skipped entirely, and later ones move up in the list.
            yearEnd = GetYear(dossier.D_FinExo01);
            if (yearStart != 0 && yearEnd != 0)
            {
                // A fiscal year spanning two calendar years, such as start 2022 and end 2023, is
                // shown through PeriodYearsFormat with both years. One falling within a single
                // year shows just that year, such as "2023".
                if (yearStart != yearEnd)
                    yearsPeriod.Add(string.Format(Properties.Resources.PeriodYearsFormat, yearStart, yearEnd));
                else
                    yearsPeriod.Add(yearStart.ToString());

                // The index is taken after the Add, so Count - 1 points at the entry just listed.
                // If several fiscal years contain the reference date, the last one wins because
                // later blocks overwrite it.
                if (dossier.D_DebutExo01 <= defaultDate && defaultDate <= dossier.D_FinExo01)
                    defaultIndex = yearsPeriod.Count - 1;
            }

            // Exercice 2
            yearStart = GetYear(dossier.D_DebutExo02);
            yearEnd = GetYear(dossier.D_FinExo02);
            if (yearStart != 0 && yearEnd != 0)
            {
                if (yearStart != yearEnd)
                    yearsPeriod.Add(string.Format(Properties.Resources.PeriodYearsFormat, yearStart, yearEnd));
                else
                    yearsPeriod.Add(yearStart.ToString());

                // Fiscal years 2 to 5 repeat the same steps with their own dates. Entries keep the
                // dossier's fiscal-year order, not a sorted order.
                if (dossier.D_DebutExo02 <= defaultDate && defaultDate <= dossier.D_FinExo02)
                    defaultIndex = yearsPeriod.Count - 1;
            }

            // Exercice 3
            yearStart = GetYear(dossier.D_DebutExo03);
            yearEnd = GetYear(dossier.D_FinExo03);
            if (yearStart != 0 && yearEnd != 0)
            {
                if (yearStart != yearEnd)
                    yearsPeriod.Add(string.Format(Properties.Resources.PeriodYearsFormat, yearStart, yearEnd));
                else
                    yearsPeriod.Add(yearStart.ToString());

                if (dossier.D_DebutExo03 <= defaultDate && defaultDate <= dossier.D_FinExo03)
                    defaultIndex = yearsPeriod.Count - 1;
            }

            // Exercice 4
            yearStart = GetYear(dossier.D_DebutExo04);
            yearEnd = GetYear(dossier.D_FinExo04);
            if (yearStart != 0 && yearEnd != 0)
            {
                if (yearStart != yearEnd)
                    yearsPeriod.Add(string.Format(Properties.Resources.PeriodYearsFormat, yearStart, yearEnd));
                else
                    yearsPeriod.Add(yearStart.ToString());

                if (dossier.D_DebutExo04 <= defaultDate && defaultDate <= dossier.D_FinExo04)
                    defaultIndex = yearsPeriod.Count - 1;
            }

            // Exercice 5
            yearStart = GetYear(dossier.D_DebutExo05);
            yearEnd = GetYear(dossier.D_FinExo05);
            if (yearStart != 0 && yearEnd != 0)
            {
                if (yearStart != yearEnd)
                    yearsPeriod.Add(string.Format(Properties.Resources.PeriodYearsFormat, yearStart, yearEnd));
                else
                    yearsPeriod.Add(yearStart.ToString());

                if (dossier.D_DebutExo05 <= defaultDate && defaultDate <= dossier.D_FinExo05)
                    defaultIndex = yearsPeriod.Count - 1;
            }

            // Items are added in yearsPeriod order, so defaultIndex matches list positions.
            cbYear.Items.Clear();
            if (yearsPeriod.Count > 0)
                for (int i = 0; i < yearsPeriod.Count; i++)
                {
                    cbYear.Items.Add(yearsPeriod[i]);
                }

            // With entries but no matching fiscal year, the first entry is selected. With no
            // entries, defaultIndex is still -1, which leaves nothing selected.
            if (yearsPeriod.Count > 0 && defaultIndex == -1)
                cbYear.SelectedIndex = 0;
            else
                cbYear.SelectedIndex = defaultIndex;
        }

        /// <summary>
        /// Initialise la liste déroulante
        /// </summary>
        /// <param name="cbModel">Liste déroulante à remplir</param>
        /// <param name="path">Chemin d'accés</param>
        /// <param name="defaultModel">Modèle par défaut</param>
        private static void FillModel(ComboBox cbModel, string path, string defaultModel)
        {
            // Vidage de la liste déroulante
            cbModel.Items.Clear();

            // Ajout du modèle par défaut
            cbModel.Items.Add(defaultModel);

            // Ajout des dossiers du répertoire paramètres
            DirectoryInfo directory = new DirectoryInfo(path);
            // GetDirectories throws DirectoryNotFoundException if path does not exist, so the
            // model folder must be present before any model filler runs.
            foreach (DirectoryInfo d in directory.GetDirectories())
            {
                // This check stops a subfolder named like the default model from being listed
                // twice. String equality here is ordinal and case-sensitive, so a folder differing
                // only in case still appears.
                if (!cbModel.Items.Contains(d.Name))
                {
                    cbModel.Items.Add(d.Name);
                }
            }
        }

        /// <summary>
        /// Récupération de la liste des années prises en compte dans le dossier
        /// </summary>
        /// <param name="dossier">Dossier</param>
        /// <returns>Années du dossier</returns>
        private static List<int> GetYears(P_DOSSIER dossier)
        {
            // Start years of the five fiscal years are read first, then end years. The order does
            // not matter because the list is sorted before returning.
            List<int> years = new List<int>();
            int year;

            // Ajout de l'ensemble des années paramétrées dans le dossier
            if ((year = GetYear(dossier.D_DebutExo01)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_DebutExo02)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_DebutExo03)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_DebutExo04)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_DebutExo05)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_FinExo01)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_FinExo02)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_FinExo03)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_FinExo04)) != 0)
                years.Add(year);
            if ((year = GetYear(dossier.D_FinExo05)) != 0)
                years.Add(year);
            // Sorting ascending lets callers take years[0] as the earliest and the last element as
            // the latest. Equal years remain as duplicates.
            years.Sort();

            return years;
        }

        /// <summary>
        /// Récupère l'année d'une date
        /// </summary>
        /// <param name="d">Date</param>
        /// <returns>Année de la date</returns>
        private static int GetYear(DateTime? d)
        {
            // 0 is the "no year" value that every caller tests for.
            int year = 0;

            // Any date in the year of SqlSmallDateTime.MinValue counts as unset, not only the
            // exact minimum value.
            if (d != null && d.Value.Year != SqlSmallDateTime.MinValue.Year)
            {
                year = d.Value.Year;
            }

            return year;
        }
    }
}
