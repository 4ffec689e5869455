/*
 * Builds eCDF declaration files for each company listed in ECDFCompaniesSettings that has at least
 * one declaration setting. Generate walks the companies and opens or borrows a Sage connection for
 * each one. It sends every setting, by its category, to GenerateBalance, GenerateStatement or
 * GenerateCOA, which take the exercise periods from the two FillDateStartStop methods and build
 * the report. The reports are collected in one eCDFDeclarations per company, which is serialized
 * together with additional data taken from one of the reports. Progress, cancellation and the
 * final outcome are reported through the four events, and Cancel sets a flag that Generate polls
 * between declarations and between companies.
 */
using System;
using System.Linq;
using Pro.Sage.Data;
using Pro;
using Pro.IO;
using Pro.Windows.Forms;
using System.Windows.Forms;
using Multi_100.Classes.Sage;
using Multi_100.Classes.COA;
using Pro.Events;
using System.ComponentModel;
using Pro.Sage;
using Multi_100.Classes.Statement;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Multi_100.Classes.Balance;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.XSD.Settings.COA.COASettings;
using Multi_100.XSD.eCDFDeclarations_v1_1;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData;


namespace Multi_100.Classes.eCDF
{
    #region class ECDFFileGenerator
    public class ECDFFileGenerator : IProgressable, ICancelable
    {

        #region Properties
        /// <summary>
        /// Output target passed to eCDFDeclarations.Serialize for each company; it is replaced at
        /// the start of each Generate call.
        /// </summary>
        private string _output;
        /// <summary>
        /// Identification settings given to each eCDFDeclarations created during Generate; it is
        /// replaced at the start of each call.
        /// </summary>
        private Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings _identificationSettings;
        /// <summary>
        /// Set by Cancel and reset to false when Generate starts. Generate only reads it after a
        /// declaration is finished and between companies, so a report that is being built always
        /// runs to its end.
        /// </summary>
        private bool _cancel;
        private Exception _exception;
        /// <summary>
        /// Exception caught by the most recent Generate call. It is cleared when Generate starts,
        /// so it stays null after a normal run or a cancel without error.
        /// </summary>
        public Exception ExceptionOnError
        {
            get
            {
                return _exception;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ECDFFileGenerator()
        {
        }
        #endregion

        

        #region Methods

        #region Date
        /// <summary>
        /// Counts the declaration settings across all companies to get the total that progress
        /// percentages are measured against. Generate adds one to its counter per setting, so a
        /// company with no settings adds nothing to either side. Example: companies with 3 and 0
        /// settings give a total of 3.
        /// </summary>
        private long CalculateTarget()
        {
            long total = 0;
            foreach (Company c in ECDFCompaniesSettings.Settings.Keys)
            {
                total += ECDFCompaniesSettings.Settings[c].Count;
            }
            return total;
        }

        /// <summary>
        /// Builds a Balance for settings.Exercise, with exercise N from FillDateStartStopN and the
        /// comparison period from FillDateStartStopN1. The dates start as MinValue and MaxValue, so
        /// an exercise number outside 1 to 5 leaves the period open-ended.
        /// </summary>
        private Multi_100.Classes.Balance.Balance GenerateBalance(ECDFSettings settings, SageConnection sageConn, P_DOSSIER dossier, P_DEVISE devise)
        {
            Multi_100.Classes.Balance.Balance balance = null;
            DateTime start = DateTime.MinValue;
            DateTime stop = DateTime.MaxValue;
            DateTime startN1 = DateTime.MinValue;
            DateTime stopN1 = DateTime.MaxValue;
            this.FillDateStartStopN(dossier, settings.Exercise, ref start, ref stop);
            this.FillDateStartStopN1(dossier, settings.Exercise, ref startN1, ref stopN1);
            // Caps the period end at today, so an exercise that is still running is reported up to
            // the current day; a MaxValue left by an unknown exercise number also becomes today.
            if (stop > DateTime.Today)
                stop = DateTime.Today;
            // The model's settings are read from the settings file and set to the selected version
            // before the Balance is built from them.
            BalanceSettings balSettings = BalanceSettings.Deserialize(settings.Model, settings.SettingsFile);
            balSettings.SetSelectedVersion(settings.Version);
            balance = new Multi_100.Classes.Balance.Balance(start, stop, startN1, stopN1, null, false, balSettings, dossier, devise, sageConn);
            // The cast requires settings.Detail to be an ECDFSettingsDetailReferences; any other
            // type throws InvalidCastException, which Generate catches and reports as an error
            // end.
            balance.References = ((ECDFSettingsDetailReferences)settings.Detail).References;
            // The print flags are fixed here rather than taken from the settings: every flag is on
            // except PrintProvisional, PrintDetail and PrintDetailOnly.
            balance.PrintProvisional = false;
            balance.PrintMatricule = true;
            balance.PrintRCS = true;
            balance.PrintVAT = true;
            balance.PrintDate = true;
            balance.PrintN1 = true;
            balance.PrintEmpty = true;
            balance.PrintNumbering = true;
            balance.PrintDetail = false;
            balance.PrintDetailOnly = false;
            balance.Generate();
            return balance;
        }

        /// <summary>
        /// Follows the same steps as GenerateBalance for a Statement built from StatementSettings,
        /// including the cap at today and the same cast of settings.Detail.
        /// </summary>
        private Multi_100.Classes.Statement.Statement GenerateStatement(ECDFSettings settings, SageConnection sageConn, P_DOSSIER dossier, P_DEVISE devise)
        {
            Multi_100.Classes.Statement.Statement stat = null;
            DateTime start = DateTime.MinValue;
            DateTime stop = DateTime.MaxValue;
            DateTime startN1 = DateTime.MinValue;
            DateTime stopN1 = DateTime.MaxValue;
            this.FillDateStartStopN(dossier, settings.Exercise, ref start, ref stop);
            this.FillDateStartStopN1(dossier, settings.Exercise, ref startN1, ref stopN1);
            if (stop > DateTime.Today)
                stop = DateTime.Today;
            StatementSettings statementSettings = StatementSettings.Deserialize(settings.Model, settings.SettingsFile);
            statementSettings.SetSelectedVersion(settings.Version);
            stat = new Multi_100.Classes.Statement.Statement(start, stop, startN1, stopN1, null, false, statementSettings, dossier, devise, sageConn);
            stat.References = ((ECDFSettingsDetailReferences)settings.Detail).References;
            stat.PrintProvisional = false;
            stat.PrintMatricule = true;
            stat.PrintRCS = true;
            stat.PrintVAT = true;
            stat.PrintDate = true;
            stat.PrintN1 = true;
            stat.PrintEmpty = true;
            stat.PrintNumbering = true;
            stat.PrintDetail = false;
            stat.PrintDetailOnly = false;
            stat.Generate();
            return stat;
        }

        /// <summary>
        /// Builds the COA for the selected exercise only; unlike the balance and the statement, it
        /// computes no N-1 period.
        /// </summary>
        private Multi_100.Classes.COA.COA GenerateCOA(ECDFSettings settings, SageConnection sageConn, P_DOSSIER dossier, P_DEVISE devise)
        {
            Multi_100.Classes.COA.COA coa = null;
            DateTime start = DateTime.MinValue;
            DateTime stop = DateTime.MaxValue;
            this.FillDateStartStopN(dossier, settings.Exercise, ref start, ref stop);
            if (stop > DateTime.Today)
                stop = DateTime.Today;
            COASettings coaSettings = COASettings.Deserialize(settings.SettingsFile);
            coa = new Multi_100.Classes.COA.COA(start, stop, null, coaSettings, dossier, devise, sageConn);

            // The cast requires settings.Detail to be an ECDFSettingsDetailCOA2011; any other type
            // throws, and Generate then reports an error end.
            ECDFSettingsDetailCOA2011 detail = (ECDFSettingsDetailCOA2011)(settings.Detail);

            // The text of box 2385 comes from the declaration settings, not the COA settings. If
            // no line has that box the value is ignored, and if several lines have it only the
            // first one is changed.
            COALine line2385 = coa.Lines.Where(l => l.Box == "2385").FirstOrDefault();
            if (line2385 != null)
                line2385.Text = detail.Box2385;

            coa.PrintMatricule = true;
            coa.PrintRCS = true;
            coa.PrintVAT = true;
            coa.PrintDate = true;
            coa.PrintEmpty = true;
            coa.Generate();
            return coa;
        }

        /// <summary>
        /// Maps exercise numbers 1 to 5 to the matching start and end dates on the dossier. Any
        /// other number returns without touching start and stop, so callers keep their initial
        /// MinValue and MaxValue.
        /// </summary>
        private void FillDateStartStopN(P_DOSSIER dossier, int index, ref DateTime start, ref DateTime stop)
        {
            if (index == 1)
            {
                start = dossier.D_DebutExo01.Value;
                stop = dossier.D_FinExo01.Value;
                return;
            }
            if (index == 2)
            {
                start = dossier.D_DebutExo02.Value;
                stop = dossier.D_FinExo02.Value;
                return;
            }
            if (index == 3)
            {
                start = dossier.D_DebutExo03.Value;
                stop = dossier.D_FinExo03.Value;
                return;
            }
            if (index == 4)
            {
                start = dossier.D_DebutExo04.Value;
                stop = dossier.D_FinExo04.Value;
                return;
            }
            if (index == 5)
            {
                start = dossier.D_DebutExo05.Value;
                stop = dossier.D_FinExo05.Value;
                return;
            }
        }

        /// <summary>
        /// Gives the comparison period for exercise number index. For 2 to 5 it is the exercise
        /// before it on the dossier, so index 3 yields exercise 2. Numbers outside 1 to 5 leave
        /// start and stop unchanged.
        /// </summary>
        private void FillDateStartStopN1(P_DOSSIER dossier, int index, ref DateTime start, ref DateTime stop)
        {
            if (index == 1)
            {
                // Exercise 1 has no earlier exercise on the dossier, so its comparison period is
                // derived: it ends the day before exercise 1 starts and begins on 1 January of
                // that end's year. If exercise 1 starts on 1 April, the period runs from 1 January
                // to 31 March of that year, so it covers a full year only when exercise 1 starts
                // on 1 January.
                stop = dossier.D_DebutExo01.Value.AddDays(-1);
                start = new DateTime(stop.Year, 1, 1);
                return;
            }
            if (index == 2)
            {
                start = dossier.D_DebutExo01.Value;
                stop = dossier.D_FinExo01.Value;
                return;
            }
            if (index == 3)
            {
                start = dossier.D_DebutExo02.Value;
                stop = dossier.D_FinExo02.Value;
                return;
            }
            if (index == 4)
            {
                start = dossier.D_DebutExo03.Value;
                stop = dossier.D_FinExo03.Value;
                return;
            }
            if (index == 5)
            {
                start = dossier.D_DebutExo04.Value;
                stop = dossier.D_FinExo04.Value;
                return;
            }
        }
        #endregion

        #region Generate
        #region Events
        /// <summary>
        /// Event appelé au début de la progression
        /// </summary>
        public event EventHandler ProgressBegin;
        /// <summary>
        /// Event appelé lors de la progression
        /// </summary>
        public event ProgressEventHandler Progress;
        /// <summary>
        /// Event appelé à la fin de la génération
        /// </summary>
        public event ProgressEndEventHandler ProgressEnd;
        /// <summary>
        /// Event appelé quand l'utilisateur clique sur cancel
        /// </summary>
        public event EventHandler ProgressCanceled;
        #endregion

        /// <summary>
        /// Méthode appelé quand la progression démarre
        /// </summary>
        /// <param name="e"></param>
        protected void OnProgressBegin(EventArgs e)
        {
            // Each raiser checks for subscribers first, because invoking an event that has no
            // handlers throws NullReferenceException.
            if (this.ProgressBegin != null)
            {
                ProgressBegin(this, e);
            }
        }

        /// <summary>
        /// Méthode appelé quand la progression "progresse" !
        /// </summary>
        /// <param name="e"></param>
        protected void OnProgress(ProgressEventArgs e)
        {
            if (this.Progress != null)
            {
                this.Progress(this, e);
            }
        }

        /// <summary>
        /// Méthode appelé quand la progression s'arête
        /// </summary>
        /// <param name="e"></param>
        protected void OnProgressEnd(ProgressEndEventArgs e)
        {
            if (this.ProgressEnd != null)
            {
                this.ProgressEnd(this, e);
            }
        }

        /// <summary>
        /// Méthode appelé quand on clique sur cancel (la progression s'interrompt jamais si elle n'est pas "stoppable")
        /// </summary>
        /// <param name="e"></param>
        protected void OnProgressCanceled(EventArgs e)
        {
            if (this.ProgressCanceled != null)
            {
                this.ProgressCanceled(this, e);
            }
        }

        /// <summary>
        /// Builds and serializes the declarations of every company that has settings. It raises
        /// ProgressBegin first, Progress whenever the percentage changes, ProgressCanceled if
        /// cancelled, and ProgressEnd last with the end reason. Exceptions are not rethrown: they
        /// end the run with EndReason.OnError and are kept in ExceptionOnError.
        /// </summary>
        public void Generate(string output, Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings identificationSettings)
        {
            this.OnProgressBegin(new EventArgs());

            SageConnection sageConn = null;
            // Records whether the current connection was opened here, so that only such
            // connections are closed; a connection borrowed from Program stays open.
            bool createConnection = false;

            _output = output;
            _identificationSettings = identificationSettings;

            // start and time hold the same moment, and the elapsed time in each progress event is
            // measured from it.
            DateTime start = DateTime.Now;
            DateTime time = start;
            long total = this.CalculateTarget();
            long cmpt = 0;
            // Holds the last percentage reported. A Progress event is raised only when the
            // percentage changes, so settings that do not move it produce no event.
            decimal percentageDisplay = 0;

            _cancel = false;
            _exception = null;

            EndReason reason = EndReason.Normally;

            string exeptionMsg = null;
            bool isException = false;
            try
            {
                foreach (Company current in ECDFCompaniesSettings.Settings.Keys)
                {
                    // A company with no settings is skipped without opening a connection or
                    // writing any file.
                    if (ECDFCompaniesSettings.Settings[current].Count > 0)
                    {
                        P_DOSSIER dossier;
                        P_DEVISE devise;
                        // When the company's file is the one already open in the program, its
                        // connection and currency are reused, and the dossier is cloned rather
                        // than used directly, since SetPropertiesWithCompany may change it below.
                        if (Program.FileIsOpen && Program.OpenFileCompta == current.FilePath)
                        {
                            createConnection = false;
                            sageConn = Program.SageConnection;
                            dossier = (P_DOSSIER)Program.Dossier.Clone();
                            devise = Program.Devise;
                        }
                        else
                        {
                            createConnection = true;
                            // Cleared first: if the open below throws, the error handler must not
                            // close the program's connection that the last company used.
                            sageConn = null;
                            // Opens a new connection with the decrypted stored password. The first
                            // P_DOSSIER record read through it becomes the dossier, and the
                            // currency is left null on this path.
                            sageConn = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, current.FilePath, current.Login, PasswordEncryptor.Decrypt(current.Password), true, Multi_100.Properties.Settings.Default.SageVersion);
                            dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(sageConn)[0];
                            devise = null;
                        }

                        if (Multi_100.Properties.Settings.Default.UseCompaniesSettingsData)
                        {
                            dossier.SetPropertiesWithCompany(current);
                        }

                        eCDFDeclarations declarations = new eCDFDeclarations(_identificationSettings);

                        Multi_100.Classes.Balance.Balance bal = null;
                        Multi_100.Classes.Statement.Statement stat = null;
                        Multi_100.Classes.COA.COA coa = null;

                        // bal, stat and coa keep the last report of each kind built in this loop,
                        // for use in the additional data below.
                        foreach (ECDFSettings settings in ECDFCompaniesSettings.Settings[current])
                        {
                            // The counter moves before dispatch, so a setting whose category
                            // matches none of the three still advances progress but adds nothing
                            // to the declarations.
                            cmpt++;
                            if (settings.Category == Multi_100.Properties.Resources.DeclarationCategoryBalanceString)
                            {
                                bal = this.GenerateBalance(settings, sageConn, dossier, devise);
                                declarations.AddBalance(bal);
                            }
                            else if (settings.Category == Multi_100.Properties.Resources.DeclarationCategoryStatementString)
                            {
                                stat = this.GenerateStatement(settings, sageConn, dossier, devise);
                                declarations.AddStatement(stat);
                            }
                            else if (settings.Category == Multi_100.Properties.Resources.DeclarationCategoryCOAString)
                            {
                                coa = this.GenerateCOA(settings, sageConn, dossier, devise);
                                declarations.AddCOA(coa);
                            }
                            ProgressEventArgs e = new ProgressEventArgs(cmpt, total, DateTime.Now - time, current.Designation);
                            if (percentageDisplay != e.Percentage)
                            {
                                this.OnProgress(e);
                                percentageDisplay = e.Percentage;
                            }
                            if (_cancel)
                                break;
                        }

                        // The connection opened for this company is closed before the cancel
                        // check, so a cancelled run does not leave it open.
                        if (createConnection && sageConn != null && sageConn.State == System.Data.ConnectionState.Open)
                        {
                            sageConn.Close();
                            sageConn.Dispose();
                            sageConn = null;
                        }

                        // A company cancelled midway is dropped entirely: the break comes before
                        // any serialization, so only the companies finished earlier have files.
                        if (_cancel)
                            break;

                        eCDFDeclarations.Serialize(declarations, _output);
                        eCDFDeclarations.Serialize(declarations, true, dossier.D_RaisonSoc);

                        Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData.eCDFDeclarationsAdditionalData additionalData = null;
                        // Additional data comes from the balance if one was built, otherwise the
                        // statement, otherwise the COA. If no setting matched a known category,
                        // null is passed to Serialize.
                        if (bal != null)
                        {
                            additionalData = new eCDFDeclarationsAdditionalData(bal);
                        }
                        else if (stat != null)
                        {
                            additionalData = new eCDFDeclarationsAdditionalData(stat);
                        }
                        else if (coa != null)
                        {
                            additionalData = new eCDFDeclarationsAdditionalData(coa);
                        }
                        eCDFDeclarationsAdditionalData.Serialize(additionalData, dossier.D_RaisonSoc, declarations.FileReference);

                        // The file is named by its creation second: the next company waits for
                        // a new second, or its file would overwrite this one in the output folder.
                        System.Threading.Thread.Sleep(1000);

                        // Checked again after the pause, so a cancel requested during the wait
                        // stops before the next company.
                        if (_cancel)
                            break;
                    }
                }
            }
            catch (System.IO.FileNotFoundException exe)
            {
                // For a missing file, the file name is added to the message so the end event shows
                // which file was missing.
                isException = true;
                _exception = exe;
                exeptionMsg = exe.Message + Environment.NewLine + exe.FileName;
            }
            catch (Exception exe)
            {
                isException = true;
                _exception = exe;
                exeptionMsg = exe.Message;
            }

            if (isException)
            {
                reason = EndReason.OnError;
                // On error, a connection opened here is closed. createConnection and sageConn
                // still describe the last company's connection, and a connection already closed
                // was set to null earlier.
                if (createConnection && sageConn != null && sageConn.State == System.Data.ConnectionState.Open)
                {
                    sageConn.Close();
                    sageConn.Dispose();
                    sageConn = null;
                }
            }

            // Cancellation takes precedence: if the run was both cancelled and failed, the reason
            // becomes Canceled, though the error message is still passed to ProgressEnd.
            if (_cancel)
            {
                this.OnProgressCanceled(new EventArgs());
                reason = EndReason.Canceled;
            }
            else if (reason != EndReason.OnError)
            {
                reason = EndReason.Normally;
            }
            

            ProgressEndEventArgs end = new ProgressEndEventArgs(reason, exeptionMsg); 
            this.OnProgressEnd(end);
        }

        /// <summary>
        /// Requests cancellation only; Generate notices it at its next check, after the declaration
        /// in progress is finished.
        /// </summary>
        public void Cancel()
        {
            _cancel = true;
        }
        #endregion

        #endregion
    }
    #endregion
}
