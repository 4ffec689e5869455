/*
 * The MDI main window holds the menus of every job, the toolbar buttons and a status bar that
 * shows the open file and a progress bar. The constructor builds the Designer components, then
 * lets each partial file add its menus in a fixed order. Opening an accounting file closes any
 * open one, connects, loads the data with progress in the status bar, and only on a normal end
 * fills the Program fields and sets Program.FileIsOpen. CloseConnection clears those fields again.
 * Menu handlers across the partial files read them to enable items or refuse actions. RefreshForms
 * lets a child that changed settings refresh the other children listed for that change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.Forms.Process.eCDF;
using Multi_100.Forms.Process.eTVA;
using Multi_100.Forms.Report.Balance;
using Multi_100.Forms.Report.OtherReports;
using Multi_100.Forms.Report.Statement;
using Multi_100.Forms.Report.VAT;
using Multi_100.Forms.Sage;
using Multi_100.Forms.Setting;
using Multi_100.Forms.Setting.Balance;
using Multi_100.Forms.Setting.OtherReports;
using Multi_100.Forms.Setting.Statement;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using Pro;
using Pro.Events;
using Pro.Licensing;
using Pro.Sage.Data;

namespace Multi_100
{
    /// <summary>
    /// The MDI main window: menus for every job, the toolbar buttons that the child forms take
    /// over, and the status bar with the open file and the progress of long tasks.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Constructors
        public MainForm()
        {
            // Must run first: the Initialize methods below add items to menus that this creates.
            InitializeComponent();
            this.Icon = Resources.Multi100Icon;
            // The order of these calls sets the order of items that several parts add to one menu.
            // It also sets the order in which their handlers on the same DropDownOpening event
            // run.
            this.InitializeSettingMenus();
            this.InitializeVATSettingMenus();
            this.InitializeBalanceStatementMenus();
            this.InitializeOtherReportsMenus();
            this.InitializeVATReportMenus();
            this.InitializeETVAMenus();
            this.InitializeECDFMenus();
            this.InitializeVATToolMenus();
        }
        #endregion

        #region Job menus
        // Each part of the program adds its menu items to the menus of the Designer file in its own
        // MainForm.*.cs file.
        partial void InitializeSettingMenus();
        partial void InitializeVATSettingMenus();
        partial void InitializeBalanceStatementMenus();
        partial void InitializeOtherReportsMenus();
        partial void InitializeVATReportMenus();
        partial void InitializeETVAMenus();
        partial void InitializeECDFMenus();
        partial void InitializeVATToolMenus();

        /// <summary>
        /// Adds a menu item that runs an action, under a menu of the Designer file.
        /// </summary>
        private ToolStripMenuItem AddMenuItem(ToolStripMenuItem parent, string text, EventHandler click)
        {
            // A null click leaves the item without a handler; the callers do this for items that
            // only hold a submenu.
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            if (click != null)
            {
                item.Click += click;
            }
            // Appended after the parent's existing items, so calls on one parent list in call
            // order.
            parent.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// Lists the companies of the companies settings under a filing menu, each opening its
        /// settings with companyClick, then the item that generates the filing file. The companies
        /// are read each time the menu opens, so a company just added shows.
        /// </summary>
        private void FillCompaniesMenu(ToolStripMenuItem menu, EventHandler companyClick, string generateText, EventHandler generateClick)
        {
            // Removes the placeholder or the previous list, separator and generate item, so each
            // opening shows them once.
            menu.DropDownItems.Clear();
            try
            {
                // Read each time the menu opens; a read error is shown and the menu still gets its
                // placeholder and generate item below.
                CompaniesSettings companiesSettings = CompaniesSettings.Deserialize();
                if (companiesSettings != null && companiesSettings.Companies != null)
                {
                    // Sorted by Designation. The Tag carries the Company that the click handlers
                    // cast back from the sender.
                    foreach (Company company in companiesSettings.Companies.OrderBy(c => c.Designation))
                    {
                        this.AddMenuItem(menu, company.Designation, companyClick).Tag = company;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
            // Only company items exist at this point, so zero means no company or a failed read; a
            // disabled placeholder then stands in their place.
            if (menu.DropDownItems.Count == 0)
            {
                this.AddMenuItem(menu, "(aucune société)", null).Enabled = false;
            }
            // The separator and the generate item are added in every case, so generation is
            // offered even when the list is empty.
            menu.DropDownItems.Add(new ToolStripSeparator());
            this.AddMenuItem(menu, generateText, generateClick);
        }

        /// <summary>
        /// Runs a filing file generator with its progress in the status bar, then says how it
        /// ended; the output needs a Pack licence: the demo refuses it.
        /// </summary>
        private void RunFilingGenerator(IProgressable generator, Action generate, int declarationsCount, string noDeclarationMessage, string generatedFormat, string folder, RefreshType refreshType)
        {
            // The licence is checked first: the demo, or a licence with neither Pack nor Pack
            // Plus, gets the not-available message and nothing runs. For example, IsPack true with
            // IsDemo false passes.
            if (Program.IsDemo || (!Program.IsPack && !Program.IsPackPlus))
            {
                MessageBox.Show(this, Resources.InformationFeatureNotAvailableDemoString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The caller passes the number of declarations set up across all companies; zero stops
            // before any generation.
            if (declarationsCount == 0)
            {
                MessageBox.Show(this, noDeclarationMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Stays null unless the generator raises ProgressEnd, in which case neither closing
            // message is shown.
            ProgressEndEventArgs end = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The handlers are attached to this generator object; the callers create a new
                // generator on each click, so they do not pile up.
                generator.ProgressBegin += new EventHandler(this.Progressable_ProgressBegin);
                generator.Progress += new ProgressEventHandler(this.Progressable_Progress);
                generator.ProgressEnd += new ProgressEndEventHandler(this.Progressable_ProgressEnd);
                // The arguments are kept for the checks after generate returns, so this code
                // relies on ProgressEnd being raised before generate returns.
                generator.ProgressEnd += delegate(object s, ProgressEndEventArgs args) { end = args; };
                generate();
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
                // An exception ends here without a closing message; the finally block still
                // restores the cursor.
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // OnError shows the end message. Normally shows the folder and refreshes the history
            // windows. Any other reason, such as Canceled, shows nothing.
            if (end != null && end.EndReason == EndReason.OnError)
            {
                MessageBox.Show(this, end.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (end != null && end.EndReason == EndReason.Normally)
            {
                // generatedFormat takes the full folder path as {0}; the folder comes from the
                // settings and is resolved by PathUtils.GetFullPath.
                MessageBox.Show(this, string.Format(generatedFormat, PathUtils.GetFullPath(folder)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // For example, ECDFSettings refreshes an open ECDFHistoryForm so it lists the new
                // file.
                this.RefreshForms(refreshType);
            }
        }

        /// <summary>
        /// Shows a form as an MDI child of this window.
        /// </summary>
        public void ShowChild(Form form)
        {
            // MdiParent is set before Show so the form opens inside this window.
            form.MdiParent = this;
            form.Show();
        }
        #endregion

        #region Toolbar buttons
        /// <summary>
        /// Read-only access to the Designer's toolbar buttons for classes outside this form.
        /// </summary>
        public ToolStripButton AddToolStripButton
        {
            get { return this.addToolStripButton; }
        }

        public ToolStripButton ViewToolStripButton
        {
            get { return this.viewToolStripButton; }
        }

        public ToolStripButton ModifyToolStripButton
        {
            get { return this.modifyToolStripButton; }
        }

        public ToolStripButton DeleteToolStripButton
        {
            get { return this.deleteToolStripButton; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The windows that show what each RefreshType names; the form that reports a change is
        /// not among them, unless it lists what it changed.
        /// </summary>
        private static readonly Dictionary<RefreshType, Type[]> _refreshedForms = new Dictionary<RefreshType, Type[]>
        {
            { RefreshType.Company, new[] { typeof(CompaniesForm) } },
            { RefreshType.BalanceSettings, new[] { typeof(BalanceSettingsForm), typeof(BalanceForm), typeof(GeneralAccountsForm) } },
            { RefreshType.StatementModel, new[] { typeof(StatementModelsForm), typeof(StatementForm), typeof(CompanyForm) } },
            { RefreshType.StatementSettings, new[] { typeof(StatementSettingsForm), typeof(StatementForm), typeof(GeneralAccountsForm) } },
            { RefreshType.OtherReportsSettings, new[] { typeof(OtherReportsSettingsForm), typeof(OtherReportsForm), typeof(GeneralAccountsForm) } },
            { RefreshType.VATSettings, new[] { typeof(DeclarationsForm) } },
            { RefreshType.ECDFSettings, new[] { typeof(ECDFHistoryForm) } },
            { RefreshType.ETVASettings, new[] { typeof(ETVAHistoryForm) } }
        };

        /// <summary>
        /// Refreshes the MDI children that show what the type names, after a form changed it.
        /// </summary>
        public void RefreshForms(RefreshType type)
        {
            // For example, RefreshType.Company refreshes only open CompaniesForm windows. The type
            // must match exactly, since GetType is compared, so a subclass of a listed form is not
            // refreshed. The table lookup runs only for IRefreshable children, and a RefreshType
            // missing from the table throws KeyNotFoundException there.
            foreach (Form form in this.MdiChildren)
            {
                IRefreshable refreshable = form as IRefreshable;
                if (refreshable != null && _refreshedForms[type].Contains(form.GetType()))
                {
                    // Called through the interface, so this is IRefreshable's Refresh and not the
                    // Control method that repaints.
                    refreshable.Refresh();
                }
            }
        }
        #endregion

        #region Form events
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.SetTitle();
            this.SetStatus();
            // The upgrade runs after the title and status are set, with its progress in the status
            // bar.
            this.RunUpgrade();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This window's own close has already raised FormClosing on its MDI children: only
            // the file is closed here, so that they do not go through it a second time.
            this.CloseConnection();
            // Saves the user settings, such as the last folder set when opening a file.
            Settings.Default.Save();
        }
        #endregion

        #region Menu events
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = Resources.Multi100MaeFilterString;
                // Starts in the folder of the last file chosen, when one is stored.
                if (!String.IsNullOrEmpty(Settings.Default.LastOpenPath))
                {
                    ofd.InitialDirectory = Settings.Default.LastOpenPath;
                }
                if (ofd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The folder is remembered as soon as a file is chosen, even if the login is
                // cancelled after.
                Settings.Default.LastOpenPath = Path.GetDirectoryName(ofd.FileName);

                string login;
                string password;
                // Only the file name, without its folder, is shown as the dialog title.
                if (!this.AskLogin(Path.GetFileName(ofd.FileName), out login, out password))
                {
                    return;
                }
                // The result is not used: OpenFile reports its own failures.
                this.OpenFile(ofd.FileName, login, password);
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.CloseFile();
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown read-only in the dialog, and used both to check the codes and to write the key
            // file.
            UserCode userCode = Program.GetUserCode();
            string registrationCode;
            string duaCode;
            if (!this.AskRegistration(userCode.ToString(), out registrationCode, out duaCode))
            {
                return;
            }

            try
            {
                // Throws when the codes do not fit. An invalid registration code gets its own
                // message; any other exception is shown with its text, and nothing is written.
                Program.CheckCodes(userCode, registrationCode, duaCode, DateTime.Today);
            }
            catch (RegistrationCodeInvalidException)
            {
                MessageBox.Show(this, Resources.ErrorRegistrationCodeInconsistencyString, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Resources.ErrorRegistrationString + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Reached only when CheckCodes returned without throwing; a write error is shown
                // through ShowExceptions.
                new KeyFile(Program.KeyFilePath, duaCode, registrationCode).Write(userCode);
                MessageBox.Show(this, Resources.InformationRegistrationRestartString, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }
        #endregion

        #region Open and close the accounting file
        /// <summary>
        /// Opens the accounting file with the login and loads its data into Program, with the
        /// progress shown in the status bar.
        /// </summary>
        public bool OpenFile(string fileName, string login, string password)
        {
            // The previous file, its windows and its Program fields are cleared first, so any
            // failure below leaves no file open.
            this.CloseFile();

            // Pack Plus opens the Immo file of the company with its accounting file.
            string fileNameImmo = null;
            if (Program.IsPackPlus)
            {
                // The question is asked only when no Immo file sits beside the accounting file.
                fileNameImmo = GetImmoFile(fileName, () => MessageBox.Show(this, Resources.QuestionFileImmoNotFoundString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                // Null means the user declined to go on without the Immo file. An empty name goes
                // on to CreateAndOpen to open the accounting file alone.
                if (fileNameImmo == null)
                {
                    return false;
                }
            }

            SageConnection connection;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The finally block restores the cursor whether the connection opens or throws.
                connection = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, fileName, fileNameImmo, login, password, Settings.Default.SageVersion);
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // Stored before loading so that CloseFile, on a failed load, closes and disposes this
            // connection.
            Program.SageConnection = connection;
            SageDataLoader loader = new SageDataLoader();
            loader.ProgressBegin += new EventHandler(this.Progressable_ProgressBegin);
            loader.Progress += new ProgressEventHandler(this.Progressable_Progress);
            loader.ProgressEnd += new ProgressEndEventHandler(this.Progressable_ProgressEnd);
            ProgressEndEventArgs end = null;
            // The loader's end is kept and read after Load returns, as in RunFilingGenerator.
            loader.ProgressEnd += delegate(object s, ProgressEndEventArgs args) { end = args; };
            loader.Load(connection);

            // A missing end counts as an error. For example, a Canceled end with the message "x"
            // shows the cancelled text, a new line and "x".
            if (end == null || end.EndReason != EndReason.Normally)
            {
                string message = (end != null && end.EndReason == EndReason.Canceled) ? Resources.SageDataLoadingCanceledString : Resources.SageDataLoadingErrorString;
                if (end != null && !String.IsNullOrEmpty(end.Message))
                {
                    message += Environment.NewLine + end.Message;
                }
                MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closes the connection and clears any Program fields the partial load filled.
                this.CloseFile();
                return false;
            }

            // Set only after a normal load, so every FileIsOpen check in the menus sees a fully
            // loaded file.
            Program.FileIsOpen = true;
            Program.OpenFileCompta = fileName;
            Program.Login = login;
            Program.Password = password;
            // Shows the company name only when the load also set Program.Dossier.
            this.SetStatus();
            return true;
        }

        /// <summary>
        /// The Immo file of an accounting file: the file of the same name beside it (ACME.imo
        /// beside ACME.mae). When there is none, goOnWithout asks whether to open without it:
        /// yes gives an empty name, no gives null, and the open stops.
        /// </summary>
        internal static string GetImmoFile(string fileNameCpta, Func<bool> goOnWithout)
        {
            // ChangeExtension replaces the last extension, or appends ".imo" when the name has
            // none.
            string fileNameImmo = Path.ChangeExtension(fileNameCpta, "imo");
            if (File.Exists(fileNameImmo))
            {
                return fileNameImmo;
            }
            // goOnWithout is called only when the file is missing.
            return goOnWithout() ? string.Empty : null;
        }

        /// <summary>
        /// Closes the open file, its child windows and its connection.
        /// </summary>
        public void CloseFile()
        {
            // MdiChildren returns an array, so closing the children while looping over it is
            // allowed.
            foreach (Form form in this.MdiChildren)
            {
                form.Close();
            }
            this.CloseConnection();
        }

        /// <summary>
        /// Closes the connection of the open file and forgets its data.
        /// </summary>
        private void CloseConnection()
        {
            // Close and Dispose errors are ignored so the fields below are always reset.
            if (Program.SageConnection != null)
            {
                try
                {
                    Program.SageConnection.Close();
                    Program.SageConnection.Dispose();
                }
                catch (Exception)
                {
                }
            }
            // Every Program field of the open file is reset. SetStatus then shows the no-file text
            // and disables the close item.
            Program.SageConnection = null;
            Program.FileIsOpen = false;
            Program.OpenFileCompta = null;
            Program.Login = null;
            Program.Password = null;
            Program.Dossier = null;
            Program.Devise = null;
            Program.Fiscal = null;
            Program.GeneralAccounts = null;
            Program.TaxCodes = null;
            Program.JournalCodes = null;
            this.SetStatus();
        }
        #endregion

        #region Upgrade
        /// <summary>
        /// Only an OnError end shows a message; other ends just hide the progress bar.
        /// </summary>
        private void RunUpgrade()
        {
            Upgrader upgrader = new Upgrader();
            upgrader.ProgressBegin += new EventHandler(this.Progressable_ProgressBegin);
            upgrader.Progress += new ProgressEventHandler(this.Progressable_Progress);
            upgrader.ProgressEnd += new ProgressEndEventHandler(this.Progressable_ProgressEnd);
            upgrader.ProgressEnd += delegate(object s, ProgressEndEventArgs args)
            {
                if (args.EndReason == EndReason.OnError)
                {
                    MessageBox.Show(this, args.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            upgrader.Upgrade();
        }
        #endregion

        #region Progress
        private void Progressable_ProgressBegin(object sender, EventArgs e)
        {
            // Each task starts from an empty bar.
            this.progressToolStripProgressBar.Value = 0;
            this.progressToolStripProgressBar.Visible = true;
            // Refresh paints the strip at once instead of waiting for the message loop.
            this.statusStrip.Refresh();
        }

        private void Progressable_Progress(object sender, ProgressEventArgs e)
        {
            // The maximum is at least 1 and the value never exceeds the target. For example, a
            // target of 0 gives a maximum of 1 and a value of 0, and current 250 of target 200
            // gives a value of 200.
            this.progressToolStripProgressBar.Maximum = (int)Math.Max(1, e.TargetLong);
            this.progressToolStripProgressBar.Value = (int)Math.Min(e.CurrentLong, e.TargetLong);
            if (!String.IsNullOrEmpty(e.Message))
            {
                // An empty message keeps the previous status text.
                this.statusToolStripStatusLabel.Text = e.Message;
            }
            this.statusStrip.Refresh();
        }

        private void Progressable_ProgressEnd(object sender, ProgressEndEventArgs e)
        {
            this.progressToolStripProgressBar.Visible = false;
            // Puts back the file status text that progress messages replaced.
            this.SetStatus();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The demo is tested first, then Pack Plus, then Pack. An SQL Server connection replaces
        /// whichever format was chosen, and the format receives the product version as {0}.
        /// </summary>
        private void SetTitle()
        {
            string format;
            if (Program.IsDemo)
                format = Resources.Multi100DemoTitleFormat;
            else if (Program.IsPackPlus)
                format = Resources.Multi100PackPlusTitleFormat;
            else if (Program.IsPack)
                format = Resources.Multi100PackTitleFormat;
            else
                format = Resources.Multi100LicenseTitleFormat;
            if (Program.SageConnectionType == SageConnectionType.SQLServer)
                format = Resources.Multi100SQLServerTitleFormat;
            this.Text = String.Format(format, Application.ProductVersion);
        }

        private void SetStatus()
        {
            // Both conditions are needed: the company name comes from Program.Dossier.
            if (Program.FileIsOpen && Program.Dossier != null)
                this.statusToolStripStatusLabel.Text = Program.Dossier.D_RaisonSoc + " - " + Program.OpenFileCompta + " - " + Resources.SageDataLoadedString;
            else
                this.statusToolStripStatusLabel.Text = Resources.StatusNoFileOpenString;
            // The close item is usable only while a file is open.
            this.closeToolStripMenuItem.Enabled = Program.FileIsOpen;
        }

        /// <summary>
        /// Asks the login and password of the accounting file.
        /// </summary>
        private bool AskLogin(string fileName, out string login, out string password)
        {
            // The text boxes are read even when the dialog is cancelled, so callers must check the
            // returned flag. The login is not trimmed, while the registration codes are.
            TextBox loginTextBox = new TextBox();
            TextBox passwordTextBox = new TextBox() { UseSystemPasswordChar = true };
            bool ok = this.AskFields(fileName, new string[] { "Utilisateur :", "Mot de passe :" }, new TextBox[] { loginTextBox, passwordTextBox });
            login = loginTextBox.Text;
            password = passwordTextBox.Text;
            return ok;
        }

        /// <summary>
        /// Shows the user code and asks the registration and DUA codes.
        /// </summary>
        private bool AskRegistration(string userCode, out string registrationCode, out string duaCode)
        {
            TextBox userCodeTextBox = new TextBox() { Text = userCode, ReadOnly = true };
            TextBox registrationTextBox = new TextBox();
            TextBox duaTextBox = new TextBox();
            // The title is the register item's text without its mnemonic and trailing dots, for
            // example "&Register..." becomes "Register".
            bool ok = this.AskFields(this.registerToolStripMenuItem.Text.Replace("&", String.Empty).TrimEnd('.'), new string[] { "Code utilisateur :", "Code d'enregistrement :", "Code DUA :" }, new TextBox[] { userCodeTextBox, registrationTextBox, duaTextBox });
            registrationCode = registrationTextBox.Text.Trim();
            duaCode = duaTextBox.Text.Trim();
            return ok;
        }

        /// <summary>
        /// A small modal dialog: one labelled text box a line, OK and Cancel.
        /// </summary>
        private bool AskFields(string title, string[] labels, TextBox[] textBoxes)
        {
            using (Form dialog = new Form())
            {
                dialog.Text = title;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.MinimizeBox = false;
                dialog.MaximizeBox = false;
                dialog.ShowInTaskbar = false;
                // The height grows by 30 a field. Two fields give 110 pixels and three give 140,
                // with the buttons at 15 + 30 per field, that is 75 or 105.
                dialog.ClientSize = new System.Drawing.Size(380, 50 + 30 * labels.Length);
                for (int i = 0; i < labels.Length; i++)
                {
                    dialog.Controls.Add(new Label() { Text = labels[i], Left = 10, Top = 13 + 30 * i, Width = 140 });
                    // Text boxes are indexed like the labels, so textBoxes needs at least as many
                    // entries as labels.
                    textBoxes[i].SetBounds(155, 10 + 30 * i, 210, 20);
                    dialog.Controls.Add(textBoxes[i]);
                }
                Button okButton = new Button() { Text = "OK", DialogResult = DialogResult.OK, Left = 210, Top = 15 + 30 * labels.Length, Width = 75 };
                Button cancelButton = new Button() { Text = "Annuler", DialogResult = DialogResult.Cancel, Left = 290, Top = 15 + 30 * labels.Length, Width = 75 };
                dialog.Controls.Add(okButton);
                dialog.Controls.Add(cancelButton);
                // Enter presses OK and Escape presses Cancel; each button's DialogResult closes
                // the dialog with that result.
                dialog.AcceptButton = okButton;
                dialog.CancelButton = cancelButton;
                // Shown modal over this window; the using block disposes the dialog once
                // ShowDialog returns.
                return dialog.ShowDialog(this) == DialogResult.OK;
            }
        }
        #endregion
    }
}
