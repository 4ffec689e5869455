/*
 * Builds eTVA declaration files from each company's Sage accounting file, for every company that
 * has eTVA settings. Generate walks ETVACompaniesSettings one company at a time. It borrows the
 * program's open connection when that company's file is already open and otherwise opens its own.
 * Each settings entry goes through GenerateVATDeclaration, which asks Period.GetPeriod for a form
 * version and hands off to one builder per version. A company's declarations are gathered into one
 * VATDeclarations object and serialized with their additional data before the next company starts.
 * Progress, cancellation and the end of the run are reported through events, and the Cancel flag
 * is polled between steps.
 */
namespace Multi_100.Classes.eTVA
{
    #region Namespaces

    using Multi_100.Classes.Sage;
    using Multi_100.Classes.VAT;
    using Multi_100.XSD.History.eTVA.VATDeclarationsAdditionalData;
    using Multi_100.XSD.Settings.CompaniesSettings;
    using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
    using Multi_100.XSD.Settings.eTVA.IdentificationSettings;
    using Multi_100.XSD.VATDeclarations_v2_0;
    using Pro;
    using Pro.Events;
    using Pro.Globalization;
    using Pro.Sage;
    using Pro.Sage.Data;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using VATSettings = Multi_100.XSD.Settings.Declarations.VATSettings;
    using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

    #endregion

    /// <summary>
    /// Runs one generation per call to Generate, on state reset at its start. Callers subscribe to
    /// the four events before calling it. They may call Cancel from elsewhere while it runs.
    /// </summary>
    public class ETVAFileGenerator : IProgressable, ICancelable
    {
        #region Variables

        /// <summary>
        /// Output target that Generate receives and passes to the first VATDeclarations.Serialize
        /// call for every company.
        /// </summary>
        private String _output;
        /// <summary>
        /// Identification data given to every VATDeclarations created during the run.
        /// </summary>
        private IdentificationSettings _identificationSettings;
        /// <summary>
        /// Loaded at the start of Generate's try block. GenerateVATDeclaration reads it when
        /// choosing a period, so it must be set before any declaration is built.
        /// </summary>
        private DeclarationsSettings _declarationsSettings;

        /// <summary>
        /// Set by Cancel and polled by Generate after each settings entry, after the connection is
        /// released and after the one-second pause.
        /// </summary>
        private bool _cancel;

        /// <summary>
        /// Holds the exception that ended the last run, and backs ExceptionOnError.
        /// </summary>
        private Exception _exception;

        #endregion

        #region Constructors

        public ETVAFileGenerator() {}

        #endregion

        #region Properties

        /// <summary>
        /// Null after a run that ends without an exception, because Generate clears it at the
        /// start. Otherwise it holds the exception caught in the main loop.
        /// </summary>
        public Exception ExceptionOnError
        {
            get { return _exception; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Processes every company in ETVACompaniesSettings in turn and writes the files for each
        /// company that produced at least one declaration. Errors are caught, not rethrown. They
        /// show up as an OnError end reason with a message, and through ExceptionOnError.
        /// ProgressBegin is always raised first and ProgressEnd always last. ProgressCanceled comes
        /// just before ProgressEnd when the run was canceled.
        /// </summary>
        public void Generate(String output, IdentificationSettings identificationSettings)
        {
            OnProgressBegin(new EventArgs());

            #region Local Variables

            SageConnection sageConn = null;

            // True only while the current company uses a connection that this method opened. Only
            // such a connection is ever closed here; the program's shared connection is left open.
            bool loadSageConn = false;

            _output = output;
            _identificationSettings = identificationSettings;

            // Start time from which each progress event's elapsed time is measured.
            DateTime beginTime = DateTime.Now;

            long currentProgress = 0;
            // One unit per settings entry across all companies, which matches the single increment
            // per entry in the inner loop.
            long progressTarget = CalculateTarget();

            // Last percentage sent to listeners. A progress event fires only when the new
            // percentage differs, so repeated equal values are not re-sent.
            decimal progressPercentage = 0;

            // Cleared here, so a Cancel call made before Generate starts has no effect on this
            // run.
            _cancel = false;

            _exception = null;
            EndReason endReason = EndReason.Normally;

            string exceptionMessage = null;
            bool errorOccured = false;

            #endregion

            #region Main Process

            try
            {
                _declarationsSettings = DeclarationsSettings.Deserialize();

                foreach (Company cp in ETVACompaniesSettings.Settings.Keys)
                {
                    // Companies with no settings entries are skipped entirely: no connection is
                    // opened, nothing is written and there is no pause.
                    if (ETVACompaniesSettings.Settings[cp].Count > 0)
                    {
                        P_DOSSIER dossier;
                        P_FISCAL fiscal = null;
                        List<F_COMPTEG> generalAccounts = null;
                        List<F_TAXE> taxCodes = null;

                        // The company whose file the program already has open reuses the program's
                        // connection and cached data instead of opening a second connection.
                        if (Program.FileIsOpen && Program.OpenFileCompta == cp.FilePath)
                        {
                            loadSageConn = false;
                            sageConn = Program.SageConnection;
                            // The dossier is cloned so that the company overrides applied below
                            // change the copy, not the program's shared dossier.
                            dossier = (P_DOSSIER)Program.Dossier.Clone();
                            // Fiscal data, general accounts and tax codes come only from the
                            // program's cache. For other companies they stay null when passed to
                            // the builders.
                            fiscal = Program.Fiscal;
                            generalAccounts = Program.GeneralAccounts;
                            taxCodes = Program.TaxCodes;
                        }
                        else
                        {
                            loadSageConn = true;
                            // Cleared first: if the open below throws, the error handler must not
                            // close the program's connection that the last company used.
                            sageConn = null;
                            // Opens a connection of the program's configured type to the company
                            // file, using the stored login and the decrypted password.
                            sageConn = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, cp.FilePath, cp.Login, PasswordEncryptor.Decrypt(cp.Password), true, Multi_100.Properties.Settings.Default.SageVersion);
                            // Takes the first dossier row from the company file. If there are no
                            // rows, the index throws, and the catch below ends the run as an
                            // error.
                            dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(sageConn)[0];
                        }

                        // When the setting is on, company data from the settings overrides the
                        // values read from the accounting file before any declaration is built.
                        if (Multi_100.Properties.Settings.Default.UseCompaniesSettingsData)
                        {
                            dossier.SetPropertiesWithCompany(cp);
                        }

                        VATDeclarations vatDeclarations = null;
                        VATDeclaration vatDeclaration = null;

                        // Each entry yields at most one declaration. Entries for which no builder
                        // matches return null; they only advance progress.
                        foreach (ETVASettings settings in ETVACompaniesSettings.Settings[cp])
                        {
                            currentProgress++;

                            VATDeclaration generatedDeclaration = GenerateVATDeclaration(settings, sageConn, dossier, fiscal, generalAccounts, taxCodes);
                            if (generatedDeclaration != null)
                            {
                                // Tracks the most recent non-null declaration. After the loop, it
                                // is the one used to build the additional data.
                                vatDeclaration = generatedDeclaration;

                                // The container is created from the first declaration the company
                                // produces. Later declarations of this company are added to it
                                // without rechecking the category.
                                if (vatDeclarations == null)
                                {
                                    // Only when that first declaration is of the Immobilization
                                    // category is the container created without the second
                                    // accounting book.
                                    bool haveSecondAccountingBook = true;
                                    if (vatDeclaration.DeclarationCategory == DeclarationCategory.Immobilization)
                                    {
                                        haveSecondAccountingBook = false;
                                    }

                                    vatDeclarations = new VATDeclarations(_identificationSettings, haveSecondAccountingBook);
                                }

                                vatDeclarations.AddVAT(vatDeclaration);
                            }

                            // The company's designation is used as the progress label, so
                            // listeners can see which company is being processed.
                            ProgressEventArgs pr = new ProgressEventArgs(currentProgress, progressTarget, DateTime.Now - beginTime, cp.Designation);
                            if (progressPercentage != pr.Percentage)
                            {
                                OnProgress(pr);
                                progressPercentage = pr.Percentage;
                            }

                            // Leaves the settings loop early. The connection is still released
                            // below, and the following check then skips writing this company's
                            // files.
                            if (_cancel)
                            {
                                break;
                            }
                        }

                        // The connection is released only when this method opened it. A borrowed
                        // connection stays open for the program.
                        if (loadSageConn)
                        {
                            if (sageConn != null && sageConn.State == ConnectionState.Open)
                            {
                                sageConn.Close();
                                sageConn.Dispose();
                                sageConn = null;
                            }
                        }

                        // A canceled company writes nothing, even if some of its declarations were
                        // already built.
                        if (_cancel)
                        {
                            break;
                        }

                        // A company whose entries all returned null produces no files.
                        if (vatDeclarations != null)
                        {
                            // Writes the declarations three times: to the output target, then
                            // through the overload that takes a flag and the company name, then as
                            // additional data.
                            VATDeclarations.Serialize(vatDeclarations, _output);
                            VATDeclarations.Serialize(vatDeclarations, true, dossier.D_RaisonSoc);

                            // The additional data comes only from the last declaration built for
                            // this company. Earlier declarations in the same container do not
                            // contribute.
                            VATDeclarationsAdditionalData vatDeclarationsAdditionalData = new VATDeclarationsAdditionalData(vatDeclaration);
                            // The additional data is stored under the company name and the file
                            // reference of the container just serialized.
                            VATDeclarationsAdditionalData.Serialize(vatDeclarationsAdditionalData, dossier.D_RaisonSoc, vatDeclarations.FileReference.Value);
                        }

                        // The file is named by its creation second: the next company waits for
                        // a new second, or its file would overwrite this one in the output folder.
                        System.Threading.Thread.Sleep(1000);

                        if (_cancel)
                        {
                            break;
                        }
                    }
                }
            }
            catch (FileNotFoundException fnfe)
            {
                errorOccured = true;
                _exception = fnfe;
                exceptionMessage = fnfe.Message + Environment.NewLine + fnfe.FileName;
            }
            catch (Exception ex)
            {
                errorOccured = true;
                _exception = ex;
                exceptionMessage = ex.Message;
            }

            // A failure can happen while a company's own connection is open. Without this close,
            // that connection would stay open after the run ends.
            if (errorOccured)
            {
                endReason = EndReason.OnError;

                // loadSageConn still describes the company being processed when the exception was
                // thrown, so a borrowed program connection is not closed here.
                if (loadSageConn)
                {
                    if (sageConn != null && sageConn.State == ConnectionState.Open)
                    {
                        sageConn.Close();
                        sageConn.Dispose();
                        sageConn = null;
                    }
                }
            }

            // Cancellation takes precedence: if the flag is set, the end reason is Canceled, even
            // when an error was also caught.
            if (_cancel)
            {
                OnProgressCanceled(new EventArgs());
                endReason = EndReason.Canceled;
            }
            else
            {
                if (endReason != EndReason.OnError)
                {
                    endReason = EndReason.Normally;
                }
            }

            // Always raised, whether the run succeeded, was canceled or failed. exceptionMessage
            // is null unless an exception was caught.
            OnProgressEnd(new ProgressEndEventArgs(endReason, exceptionMessage));

            #endregion
        }

        /// <summary>
        /// Each raiser calls its event only when it has subscribers, so a run with no listeners
        /// does not fail.
        /// </summary>
        protected void OnProgressBegin(EventArgs e)
        {
            if (ProgressBegin != null)
            {
                ProgressBegin(this, e);
            }
        }

        protected void OnProgress(ProgressEventArgs e)
        {
            if (Progress != null)
            {
                Progress(this, e);
            }
        }

        protected void OnProgressEnd(ProgressEndEventArgs e)
        {
            if (ProgressEnd != null)
            {
                ProgressEnd(this, e);
            }
        }

        protected void OnProgressCanceled(EventArgs e)
        {
            if (ProgressCanceled != null)
            {
                ProgressCanceled(this, e);
            }
        }

        #region Calculate Target

        /// <summary>
        /// Adds up the settings entries of every company, counting companies with no entries as
        /// zero. For example, companies with 2, 0 and 3 entries give a target of 5.
        /// </summary>
        private long CalculateTarget()
        {
            long result = 0;

            foreach (Company cp in ETVACompaniesSettings.Settings.Keys)
            {
                result += ETVACompaniesSettings.Settings[cp].Count;
            }

            return result;
        }

        #endregion

        #region Generate

        #region VATDeclaration

        /// <summary>
        /// Builds one declaration for one settings entry. It first turns the settings' type and
        /// period into a date range. Next it maps the type to the kind used for period lookup. The
        /// period found picks the builder. A non-null result is generated and filled with the
        /// entry's detail before being returned; otherwise null is returned.
        /// </summary>
        private VATDeclaration GenerateVATDeclaration(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            VATDeclaration result = null;

            DeclarationCategory declarationCategory = settings.DeclarationCategory;
            DeclarationType declarationType = settings.DeclarationType;

            DateTime begin = DateTime.MinValue;
            DateTime end = DateTime.MinValue;

            // Settings.Period is cast to the enum that matches the declaration type. Annual uses
            // only the year. A type with no case here leaves both dates at DateTime.MinValue.
            switch (declarationType)
            {
                case DeclarationType.Monthly:
                    begin = DateUtils.GetStartOfMonth(settings.Year, (Month)settings.Period);
                    end = DateUtils.GetEndOfMonth(settings.Year, (Month)settings.Period);
                    break;
                case DeclarationType.Quarterly:
                    begin = DateUtils.GetStartOfQuarter(settings.Year, (Quarter) settings.Period);
                    end = DateUtils.GetEndOfQuarter(settings.Year, (Quarter) settings.Period);
                    break;
                case DeclarationType.ShortenedQuarterly:
                    begin = DateUtils.GetStartOfShortenedQuarter(settings.Year, (ShortenedQuarter)settings.Period);
                    end = DateUtils.GetEndOfShortenedQuarter(settings.Year, (ShortenedQuarter)settings.Period);
                    break;
                case DeclarationType.Annual:
                    begin = DateUtils.GetStartOfYear(settings.Year);
                    end = DateUtils.GetEndOfYear(settings.Year);
                    break;
            }

            // Changes only the local type used for period lookup. Monthly and Quarterly VAT both
            // become MonthlyQuarterly. Delivery and Provision become All, and Immobilization
            // becomes Annual. A VAT entry of another type, such as ShortenedQuarterly, keeps its
            // type. The builders below still receive the original settings.DeclarationType.
            switch (declarationCategory)
            {
                case DeclarationCategory.VAT:
                    switch (declarationType)
                    {
                        case DeclarationType.Monthly:
                        case DeclarationType.Quarterly:
                            declarationType = DeclarationType.MonthlyQuarterly;
                            break;
                        case DeclarationType.Annual:
                            declarationType = DeclarationType.Annual;
                            break;
                    }
                    break;
                case DeclarationCategory.Delivery:
                    declarationType = DeclarationType.All;
                    break;
                case DeclarationCategory.Provision:
                    declarationType = DeclarationType.All;
                    break;
                case DeclarationCategory.Immobilization:
                    declarationType = DeclarationType.Annual;
                    break;
            }

            // Uses the declarations settings loaded in Generate together with the category, the
            // mapped type and the date range. For example, a quarterly VAT entry is looked up as
            // MonthlyQuarterly with the start and end dates of its quarter.
            Period period = Period.GetPeriod(_declarationsSettings, declarationCategory, declarationType, begin, end);

            // The period name selects which builder version handles the entry. A name with no case
            // here leaves the result null, and the caller skips the entry.
            switch (period.Name)
            {
                case PeriodType.MQ2010:
                    result = GenerateVATMonthlyQuarterly2010(settings, sageConn, dossier, fiscal);
                    break;
                case PeriodType.MQ2010v2:
                    result = GenerateVATMonthlyQuarterly2010v2(settings, sageConn, dossier, fiscal);
                    break;
                case PeriodType.MQ2012:
                    result = GenerateVATMonthlyQuarterly2012(settings, sageConn, dossier, fiscal);
                    break;
                case PeriodType.MQ2013:
                    result = GenerateVATMonthlyQuarterly2013(settings, sageConn, dossier, fiscal);
                    break;
                case PeriodType.Y2010:
                    result = GenerateVATAnnual2010(settings, sageConn, dossier, fiscal, generalAccounts, taxCodes);
                    break;
                case PeriodType.Y2011:
                    result = GenerateVATAnnual2011(settings, sageConn, dossier, fiscal, generalAccounts, taxCodes);
                    break;
                case PeriodType.Y2012:
                    result = GenerateVATAnnual2012(settings, sageConn, dossier, fiscal, generalAccounts, taxCodes);
                    break;
                case PeriodType.Y2013:
                    result = GenerateVATAnnual2013(settings, sageConn, dossier, fiscal, generalAccounts, taxCodes);
                    break;
                case PeriodType.R2010:
                    result = GenerateSummaryDelivery2010(settings, sageConn, dossier, fiscal);
                    break;
                case PeriodType.P2010:
                    result = GenerateSummaryProvision2010(settings, sageConn, dossier, fiscal);
                    break;
                case PeriodType.YA2010:
                    result = GenerateVATImmobilization2010(settings, sageConn, dossier, generalAccounts);
                    break;
            }

            // Generate is called before FillVATSettingsDetail. A builder that returned null, for
            // example for a type it does not handle, is neither generated nor filled.
            if (result != null)
            {
                result.Generate();
                result.FillVATSettingsDetail(settings.VATSettingsDetail);
            }

            return result;
        }

        #endregion
        
        #region VAT Monthly Quarterly 2010

        /// <summary>
        /// All monthly and quarterly builders follow one pattern. They load the VAT settings named
        /// by the entry's model and settings period file, then construct the declaration for a
        /// month or a quarter. Any other declaration type leaves the result null.
        /// </summary>
        private VATMonthlyQuarterly2010 GenerateVATMonthlyQuarterly2010(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            VATMonthlyQuarterly2010 result = null;

            // The settings file name is built by putting the settings period's FileName into the
            // resource format string, and it is read together with the entry's model.
            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));
            
            switch (settings.DeclarationType)
            {
                case DeclarationType.Monthly:
                    Month month = (Month)settings.Period;
                    result = new VATMonthlyQuarterly2010(settings.DeclarationType, month, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.Quarterly:
                    Quarter quarter = (Quarter)settings.Period;
                    result = new VATMonthlyQuarterly2010(settings.DeclarationType, quarter, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
            }

            return result;
        }

        #endregion

        #region VAT Monthly Quarterly 2010 v2

        /// <summary>
        /// Same pattern as the 2010 builder, for the second 2010 form version. Only Monthly and
        /// Quarterly entries produce a declaration.
        /// </summary>
        private VATMonthlyQuarterly2010v2 GenerateVATMonthlyQuarterly2010v2(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            VATMonthlyQuarterly2010v2 result = null;

            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            switch (settings.DeclarationType)
            {
                case DeclarationType.Monthly:
                    Month month = (Month)settings.Period;
                    result = new VATMonthlyQuarterly2010v2(settings.DeclarationType, month, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.Quarterly:
                    Quarter quarter = (Quarter)settings.Period;
                    result = new VATMonthlyQuarterly2010v2(settings.DeclarationType, quarter, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
            }

            return result;
        }

        #endregion

        #region VAT Monthly Quarterly 2012

        /// <summary>
        /// Same pattern for the 2012 form. It returns null for declaration types other than Monthly
        /// and Quarterly.
        /// </summary>
        private VATMonthlyQuarterly2012 GenerateVATMonthlyQuarterly2012(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            VATMonthlyQuarterly2012 result = null;

            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));
            
            switch (settings.DeclarationType)
            {
                case DeclarationType.Monthly:
                    Month month = (Month)settings.Period;
                    result = new VATMonthlyQuarterly2012(settings.DeclarationType, month, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.Quarterly:
                    Quarter quarter = (Quarter)settings.Period;
                    result = new VATMonthlyQuarterly2012(settings.DeclarationType, quarter, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
            }

            return result;
        }

        #endregion
	    
        #region VAT Monthly Quarterly 2013

        /// <summary>
        /// Same pattern for the 2013 form. It returns null for declaration types other than Monthly
        /// and Quarterly.
        /// </summary>
        private VATMonthlyQuarterly2013 GenerateVATMonthlyQuarterly2013(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            VATMonthlyQuarterly2013 result = null;

            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            switch (settings.DeclarationType)
            {
                case DeclarationType.Monthly:
                    Month month = (Month)settings.Period;
                    result = new VATMonthlyQuarterly2013(settings.DeclarationType, month, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.Quarterly:
                    Quarter quarter = (Quarter)settings.Period;
                    result = new VATMonthlyQuarterly2013(settings.DeclarationType, quarter, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
            }

            return result;
        }

        #endregion

        #region VAT Annual 2010

        /// <summary>
        /// Annual builders take no period, only the year. In addition to the fiscal data, they
        /// receive the general accounts and tax codes, which are null when the company's connection
        /// was opened by Generate.
        /// </summary>
        private VATAnnual2010 GenerateVATAnnual2010(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            return new VATAnnual2010(settings.DeclarationType, settings.Year, vatSettings, dossier, fiscal, generalAccounts, taxCodes, sageConn);
        }

        #endregion

        #region VAT Annual 2011

        /// <summary>
        /// Same annual pattern as 2010, for the 2011 form.
        /// </summary>
        private VATAnnual2011 GenerateVATAnnual2011(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            return new VATAnnual2011(settings.DeclarationType, settings.Year, vatSettings, dossier, fiscal, generalAccounts, taxCodes, sageConn);
        }

        #endregion

        #region VAT Annual 2012

        /// <summary>
        /// Same annual pattern as 2010, for the 2012 form.
        /// </summary>
        private VATAnnual2012 GenerateVATAnnual2012(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            return new VATAnnual2012(settings.DeclarationType, settings.Year, vatSettings, dossier, fiscal, generalAccounts, taxCodes, sageConn);
        }

        #endregion

        #region VAT Annual 2013

        /// <summary>
        /// Same annual pattern as 2010, for the 2013 form.
        /// </summary>
        private VATAnnual2013 GenerateVATAnnual2013(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            return new VATAnnual2013(settings.DeclarationType, settings.Year, vatSettings, dossier, fiscal, generalAccounts, taxCodes, sageConn);
        }

        #endregion		

        #region Summary Delivery 2010

        /// <summary>
        /// The only builder here that handles all four declaration types. Annual uses the
        /// constructor that takes the year alone, and ShortenedQuarterly casts Period to
        /// ShortenedQuarter.
        /// </summary>
        private SummaryDelivery2010 GenerateSummaryDelivery2010(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            SummaryDelivery2010 result = null;

            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            switch (settings.DeclarationType)
            {
                case DeclarationType.Monthly:
                    Month month = (Month)settings.Period;
                    result = new SummaryDelivery2010(settings.DeclarationType, month, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.Quarterly:
                    Quarter quarter = (Quarter)settings.Period;
                    result = new SummaryDelivery2010(settings.DeclarationType, quarter, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.ShortenedQuarterly:
                    ShortenedQuarter shortenedQuarter = (ShortenedQuarter)settings.Period;
                    result = new SummaryDelivery2010(settings.DeclarationType, shortenedQuarter, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.Annual:
                    result = new SummaryDelivery2010(settings.DeclarationType, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
            }

            return result;
        }

        #endregion

        #region Summary Provision 2010

        /// <summary>
        /// Handles only Monthly and Quarterly. Other types return null, and GenerateVATDeclaration
        /// then skips the entry.
        /// </summary>
        private SummaryProvision2010 GenerateSummaryProvision2010(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            SummaryProvision2010 result = null;

            VATSettings.VATSettings vatSettings = VATSettings.VATSettings.Deserialize(settings.Model, String.Format(Multi_100.Properties.Resources.VATSettingsFileNameFormat, settings.VATSettingsPeriod.FileName));

            switch (settings.DeclarationType)
            {
                case DeclarationType.Monthly:
                    Month month = (Month)settings.Period;
                    result = new SummaryProvision2010(settings.DeclarationType, month, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
                case DeclarationType.Quarterly:
                    Quarter quarter = (Quarter)settings.Period;
                    result = new SummaryProvision2010(settings.DeclarationType, quarter, settings.Year, vatSettings, dossier, fiscal, sageConn);
                    break;
            }

            return result;
        }

        #endregion

        #region VAT Immobilization 2010

        /// <summary>
        /// Uses a new, empty VATSettings instead of loading a settings file, and passes no fiscal
        /// data or tax codes.
        /// </summary>
        private VATImmobilization2010 GenerateVATImmobilization2010(ETVASettings settings, SageConnection sageConn, P_DOSSIER dossier, List<F_COMPTEG> generalAccounts)
        {
            VATSettings.VATSettings vatSettings = new VATSettings.VATSettings();

            return new VATImmobilization2010(settings.DeclarationType, settings.Year, vatSettings, dossier, generalAccounts, sageConn);
        }

        #endregion

        #endregion

        #endregion

        #region Events

        public event EventHandler ProgressBegin;
        public event ProgressEventHandler Progress;
        public event ProgressEndEventHandler ProgressEnd;
        public event EventHandler ProgressCanceled;

        /// <summary>
        /// Only sets the flag. Generate stops at its next check, after the current settings entry,
        /// after releasing the connection or after the pause, so the call does not take effect at
        /// once.
        /// </summary>
        public void Cancel()
        {
            _cancel = true;
        }

        #endregion
    }
}
