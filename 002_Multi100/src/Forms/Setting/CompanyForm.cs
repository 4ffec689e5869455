/*
 * Edits one company's settings: the Sage accounting and fixed-asset file paths with login and
 * password, the identification numbers, and the model, type and language chosen for the
 * declaration, balance and statement reports. The constructor only stores the open mode and the
 * company. Load adjusts the layout, disables editing in View mode, fills the model lists and then
 * fills the fields from the company or from defaults. The load button can pull identification data
 * from the chosen Sage file. OK runs CheckFields and then Save, which copies the controls into the
 * company, rereads the companies settings file, adds or replaces the company in it and writes it
 * back. Refresh reloads the model lists and keeps each selection when it can.
 */
#region Using directives

using Infragistics.Win;
using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using StatementType = Multi_100.XSD.Settings.CompaniesSettings.StatementType;
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

#endregion

namespace Multi_100.Forms.Setting
{
    /// <summary>
    /// Company edition window
    /// </summary>
        public class CompanyForm : Form, Pro.IRefreshable
    {
        #region Fields

        /// <summary>
        /// Open mode from the constructor. Load, FillFields and Save each branch on it: View
        /// disables editing, Add selects defaults and adds the company on save, and Modify replaces
        /// the stored company.
        /// </summary>
        private FormOpenMode _mode;
        /// <summary>
        /// Company being edited. FillFields reads from it, and Save writes the control values back
        /// into it. Save creates a new Company if this is null.
        /// </summary>
        private Company _company;
        /// <summary>
        /// Set by Save when the company tied to the currently open accounting file gets a different
        /// fixed-asset path. btnOK_Click reads it to tell the user that the file must be reopened.
        /// Nothing in this class resets it.
        /// </summary>
        private bool _reopenRequired;

        #endregion

        #region Designer fields

        /// <summary>
        /// Container that owns the toolTip component. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbIdentification;
        private System.Windows.Forms.Label lblTelephone;
        private System.Windows.Forms.TextBox tbTelephone;
        private System.Windows.Forms.Label lblDesignation;
        private System.Windows.Forms.TextBox tbDesignation;
        private System.Windows.Forms.Label lblVATNumber;
        private System.Windows.Forms.TextBox tbVATNumber;
        private System.Windows.Forms.Label lblMatriculeNumber;
        private System.Windows.Forms.TextBox tbMatriculeNumber;
        private System.Windows.Forms.GroupBox gbSage;
        private System.Windows.Forms.TextBox tbFilePathCompta;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Label lblFilePathCompta;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbLogin;
        private Infragistics.Win.Misc.UltraButton btnFilePathCompta;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        /// <summary>
        /// Read-only box with a fixed text, shown in front of tbVATNumber. Its text is never read
        /// or saved by this class.
        /// </summary>
        private System.Windows.Forms.TextBox tbVATNumberLU;
        private System.Windows.Forms.TabControl tcReports;
        private System.Windows.Forms.TabPage tpBalance;
        private System.Windows.Forms.TabPage tpStatement;
        private System.Windows.Forms.TabPage tpDeclaration;
        private System.Windows.Forms.ComboBox cbVATModel;
        private System.Windows.Forms.Label lblVATModel;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.ComboBox cbDelivery;
        private System.Windows.Forms.Label lblDelivery;
        private System.Windows.Forms.ComboBox cbVAT;
        private System.Windows.Forms.Label lblProvision;
        private System.Windows.Forms.ComboBox cbProvision;
        private System.Windows.Forms.GroupBox gbReports;
        private System.Windows.Forms.Label lblRCSNumber;
        private System.Windows.Forms.TextBox tbRCSNumber;
        private System.Windows.Forms.ComboBox cbBalanceModel;
        private System.Windows.Forms.Label lblBalanceModel;
        private System.Windows.Forms.Label lblBalance;
        private System.Windows.Forms.ComboBox cbBalance;
        private System.Windows.Forms.ComboBox cbStatementModel;
        private System.Windows.Forms.Label lblStatementModel;
        private System.Windows.Forms.Label lblStatement;
        private System.Windows.Forms.ComboBox cbStatement;
        private System.Windows.Forms.Panel pBalance;
        private System.Windows.Forms.Panel pStatement;
        private System.Windows.Forms.Panel pDeclarations;
        private System.Windows.Forms.ComboBox cbBalanceLanguage;
        private System.Windows.Forms.Label lblBalanceLanguage;
        private System.Windows.Forms.ComboBox cbStatementLanguage;
        private System.Windows.Forms.Label lblStatementLanguage;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox tbFilePathImmo;
        private System.Windows.Forms.Label lblFilePathImmo;
        private Infragistics.Win.Misc.UltraButton btnFilePathImmo;

        #endregion

        #region Constructors

                /// <summary>
                /// Opens the form on a new, empty Company. In Add mode FillFields ignores the
                /// company's values and selects defaults instead.
                /// </summary>
                public CompanyForm(FormOpenMode mode)
            : this(mode, new Company())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CompanyForm(FormOpenMode mode, Company company)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();


            //
            // Company PackPlus specific
            //

            if (!Program.IsPackPlus)
            {
                // Outside PackPlus the fixed-asset file row is hidden. CompanyForm_Load then moves
                // the rows below it up to close the gap. FillFields still fills the hidden box,
                // and CheckFields and btnLoad_Click still read it.
                tbFilePathImmo.Hide();
                this.btnFilePathImmo.Hide();
                this.lblFilePathImmo.Hide();
            }

            // Only stores the mode and company here. The controls are filled later, in
            // CompanyForm_Load.
            _mode = mode;
            _company = company;
        }

        #endregion

        #region Properties

                /// <summary>
                /// Mode the form was opened with. It never changes after construction.
                /// </summary>
                public FormOpenMode OpenMode
        {
            get
            {
                return _mode;
            }
        }

                /// <summary>
                /// Edited company. After a successful Save it holds the values typed on the form,
                /// or a newly created Company if null was passed in.
                /// </summary>
                public Company Company
        {
            get
            {
                return _company;
            }
        }

        #endregion

        #region Events Methods
        #region Form Events

        /// <summary>
        /// Method called when the form is loaded
        /// </summary>
        /// <param name="sender">Control that calls the method</param>
        /// <param name="e">Arguments associated with events</param>
        private void CompanyForm_Load(object sender, EventArgs e)
        {
            // Set the form icon on the window
            this.Icon = Resources.Multi100Icon;

            // Load the window
            UserSettings.LoadFormUserSettings(this);

            // Company Pack Plus specifics
            if (Program.IsPackPlus == false)
            {
                // 26 is the vertical step between Sage rows (fixed-asset row at y=45, login at
                // y=71). Login and password move to y=45 and y=71, btnLoad moves from 71 to 45,
                // gbSage shrinks from 123 to 97, gbIdentification moves from 141 to 115, and the
                // form loses 26 pixels of height.
                int deltaY = 26;
                lblLogin.Location = new Point(lblLogin.Location.X, lblLogin.Location.Y - deltaY);
                tbLogin.Location = new Point(tbLogin.Location.X, tbLogin.Location.Y - deltaY);
                lblPassword.Location = new Point(lblPassword.Location.X, lblPassword.Location.Y - deltaY);
                tbPassword.Location = new Point(tbPassword.Location.X, tbPassword.Location.Y - deltaY);
                btnLoad.Location = new Point(btnLoad.Location.X, btnLoad.Location.Y - deltaY);
                gbSage.Height -= deltaY;
                gbIdentification.Location = new Point(gbIdentification.Location.X, gbIdentification.Location.Y - deltaY);
                this.Height -= deltaY;
            }

            // View mode specifics
            if (_mode == FormOpenMode.View)
            {
                // Remove buttons that may alter the collections
                this.gbIdentification.Enabled = false;
                // Disables the panels inside the tab pages rather than tcReports itself. The user
                // can still switch tabs and read the values but cannot change them.
                this.pDeclarations.Enabled = false;
                this.pBalance.Enabled = false;
                this.pStatement.Enabled = false;
                this.gbSage.Enabled = false;

                // Change the cancel button
                this.btnOK.Visible = false;
                // Cancel becomes a plain Close button. Its DialogResult stays Cancel, and OK is
                // hidden, so Save cannot run in View mode.
                this.btnCancel.Text = Resources.ButtonCloseString;
                this.btnCancel.Appearance.Image = Resources.CloseImage;
            }

            // Must run before FillFields. FillFields selects model names by value, and a ComboBox
            // selection only takes when the value is already among its Items.
            FillModels();

            // Fill the combos
            this.FillFields();
        }

        /// <summary>
        /// Method called when the form is closed
        /// </summary>
        /// <param name="sender">Control that calls the method</param>
        /// <param name="e">Arguments associated with events</param>
        private void CompanyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save the window
            UserSettings.SaveFormUserSettings(this);
        }

        #endregion

        #region Sage Connection events

        /// <summary>
        /// Method called when the text of tbFilePathCompta is changed
        /// </summary>
        /// <param name="sender">Control that calls the method</param>
        /// <param name="e">Arguments associated with events</param>
        private void tbFilePathCompta_TextChanged(object sender, EventArgs e)
        {
            // The accounting path box is read-only, so its text changes only through the file
            // dialog or FillFields. btnLoad is enabled exactly when a path is present.
            this.btnLoad.Enabled = tbFilePathCompta.Text.Length != 0;
        }

        /// <summary>
        /// Method called when the user clicks on Open file path button
        /// </summary>
        /// <param name="sender">Control that calls the method</param>
        /// <param name="e">Arguments associated with events</param>
        private void btnFilePathCompta_Click(object sender, EventArgs e)
        {
            // Open the dialog box
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // Filter for .mae files
                ofd.Filter = Resources.Multi100MaeFilterString;

                // Set the path of the file open select in the previous open
                if (!String.IsNullOrEmpty(Settings.Default.LastOpenPath))
                {
                    // Both browse buttons share LastOpenPath, so each dialog opens in the folder
                    // last used by either one.
                    ofd.InitialDirectory = Settings.Default.LastOpenPath;
                }

                // The user press OK button
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // Save the path of the folder that the user must select at the next open
                    Settings.Default.LastOpenPath = Path.GetDirectoryName(ofd.FileName);

                    // Setting the text raises tbFilePathCompta_TextChanged, which enables btnLoad.
                    tbFilePathCompta.Text = ofd.FileName;
                }
            }
        }

                /// <summary>
                /// Same flow as btnFilePathCompta_Click, but uses the fixed-asset file filter and
                /// fills tbFilePathImmo. The box is read-only, so this dialog is the only way to
                /// change it, and nothing here clears it.
                /// </summary>
                private void btnFilePathImmo_Click(object sender, EventArgs e)
        {
            // Open the dialog box
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                // Filter for .mai files
                ofd.Filter = Resources.Multi100ImoFilterString;

                // Set the path of the file open select in the previous open
                if (!String.IsNullOrEmpty(Settings.Default.LastOpenPath))
                {
                    ofd.InitialDirectory = Settings.Default.LastOpenPath;
                }

                // The user press OK button
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // Save the path of the folder that the user must select at the next open
                    Settings.Default.LastOpenPath = Path.GetDirectoryName(ofd.FileName);

                    // Cancelling the dialog leaves the previous path unchanged.
                    tbFilePathImmo.Text = ofd.FileName;
                }
            }
        }

        /// <summary>
        /// Méthode appelée lors du clique sur le bouton de chargement des données d'identification
        /// </summary>
        /// <param name="sender">Composant qui appelle cette méthode.</param>
        /// <param name="e">Evènement associé à la méthode.</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Open a new connection if connection does not represent currently open file
            bool newconnection = false;
            // Connection used to read the company record. This method closes it only when it
            // opened the connection itself (newconnection is true). The shared
            // Program.SageConnection is borrowed and left open.
            Pro.Sage.Data.SageConnection cnx = null;
            try
            {
                try
                {
                    // Record read for its formatted identification numbers, company name and
                    // telephone. It is cloned when taken from the program's open file.
                    P_DOSSIER dossier;

                    // Search if the file is already open
                    if (Program.FileIsOpen && Program.OpenFileCompta == this.tbFilePathCompta.Text)
                    {
                        // Get the connection on the open file
                        cnx = Program.SageConnection;

                        // Clone the current object
                        dossier = (P_DOSSIER)Program.Dossier.Clone();
                    }
                    else
                    {
                        // Set before opening, so the finally block also closes a connection that
                        // opened but then failed while reading the record.
                        newconnection = true;

                        // Get the connection on the selected file
                        if (!string.IsNullOrEmpty(tbFilePathImmo.Text))
                        {
                            // With a fixed-asset path set, the overload taking both files is used.
                            // Otherwise only the accounting file is opened. Both overloads receive
                            // the same login, password and Sage version setting.
                            cnx = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, this.tbFilePathCompta.Text, this.tbFilePathImmo.Text, this.tbLogin.Text, this.tbPassword.Text, true, Settings.Default.SageVersion);
                        }
                        else
                        {
                            cnx = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, this.tbFilePathCompta.Text, this.tbLogin.Text, this.tbPassword.Text, true, Settings.Default.SageVersion);
                        }

                        // Takes the first P_DOSSIER record of the file. If none is returned, the
                        // indexer throws, and the general catch below shows the error.
                        dossier = Pro.Sage.Data.SageObjectParameterCollection<P_DOSSIER>.GetAll(cnx)[0];
                    }

                    // Only the five identification boxes are overwritten. File paths, credentials
                    // and report choices keep what the user entered. Setting tbDesignation also
                    // updates the window title.
                    this.tbMatriculeNumber.Text = dossier.MatriculeNumberFormatted;
                    this.tbRCSNumber.Text = dossier.RCSNumberFormatted;
                    this.tbVATNumber.Text = dossier.VATNumberFormatted;
                    this.tbDesignation.Text = dossier.D_RaisonSoc;
                    this.tbTelephone.Text = dossier.D_Telephone;
                }
                catch (FileNotFoundException ex)
                {
                    // A missing file is reported with its file name on a second line. Every other
                    // error goes to Program.ShowExceptions. No field is changed in either case.
                    MessageBox.Show(this, ex.Message + Environment.NewLine + ex.FileName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
            finally
            {
                // Close connection if new
                if (newconnection && cnx != null && cnx.State == ConnectionState.Open)
                {
                    // Reached only for a connection this method opened and that is still open. A
                    // connection that failed to open is left to the error path.
                    cnx.Close();
                    cnx.Dispose();
                    cnx = null;
                }
            }
        }

        #endregion

        #region Identification events

        /// <summary>
        /// Méthode appelée lors du changement de texte de tbDesignation
        /// </summary>
        /// <param name="sender">Control that calls the method</param>
        /// <param name="e">Arguments associated with events</param>
        private void tbDesignation_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and also when FillFields or btnLoad_Click sets the text, so
            // the title always follows the designation shown.
            this.Text = string.Format(Resources.CompanyFormTextFormat, this.tbDesignation.Text);
        }

        #endregion

        #region Buttons events

        /// <summary>
        /// Method called when the user click on OK button
        /// </summary>
        /// <param name="sender">Control that calls the method</param>
        /// <param name="e">Arguments associated with events</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Short-circuit: Save runs only after CheckFields passes. If either returns false, the
            // form stays open with the user's entries intact.
            if (this.CheckFields() && this.Save())
            {
                // Save sets this flag. The message is shown before the refresh and close, so the
                // user sees it while the form is still on screen.
                if (_reopenRequired)
                {
                    MessageBox.Show(this, Resources.InformationReopenRequiredString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Refresh the opened forms
                ((MainForm)MdiParent).RefreshForms(RefreshType.Company);

                // Close the window
                this.Close();
            }
        }

        /// <summary>
        /// Closes without saving. In View mode this is the only way out, and it is relabelled
        /// Close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region IRefreshable Members

        /// <summary>
        /// Method used to reload the models of the form.
        /// </summary>
                void Pro.IRefreshable.Refresh()
        {
            // Keeps the three selected model names, reloads the lists and reselects each name if
            // it is still listed. Otherwise it falls back to the application default model. Any
            // exception is shown rather than passed on.
            try
            {
                // Save the current selected model
                string selectedVATModel = this.cbVATModel.SelectedItem.ToString();
                // ToString on SelectedItem needs a current selection. If a model combo is empty,
                // the exception jumps to the catch and none of the lists are reloaded.
                string selectedBalanceModel = this.cbBalanceModel.SelectedItem.ToString();
                string selectedStatementModel = this.cbStatementModel.SelectedItem.ToString();

                // Reload models
                this.FillModels();

                // Set the selection of the last model selected
                if (cbVATModel.Items.Contains(selectedVATModel))
                {
                    // Contains and the SelectedItem assignment both match items by Equals against
                    // the saved name string.
                    cbVATModel.SelectedItem = selectedVATModel;
                }
                else
                {
                    // Falls back to DefaultVATModel only. Unlike FillFields, it does not try
                    // DefaultUserVATModel first.
                    cbVATModel.SelectedItem = Settings.Default.DefaultVATModel;
                }               

                // Set the selection of the last model selected
                if (cbBalanceModel.Items.Contains(selectedBalanceModel))
                {
                    cbBalanceModel.SelectedItem = selectedBalanceModel;
                }
                else
                {
                    cbBalanceModel.SelectedItem = Settings.Default.DefaultBalanceModel;
                }

                // Set the selection of the last model selected
                if (cbStatementModel.Items.Contains(selectedStatementModel))
                {
                    cbStatementModel.SelectedItem = selectedStatementModel;
                }
                else
                {
                    cbStatementModel.SelectedItem = Settings.Default.DefaultStatementModel;
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion
        #endregion
        #region Private Methods

        /// <summary>
        /// Method to fill fields with the informations of the selected company
        /// </summary>
        private void FillFields()
        {

            // Fill the combo of VAT declarations types
            this.cbVAT.Items.Add(new VATDeclarationTypeString(VATDeclarationType.Monthly));
            // Monthly, added just above, is index 0. Add mode selects it through SelectedIndex =
            // 0. FillFields runs once per Load, so the lists are not filled twice.
            this.cbVAT.Items.Add(new VATDeclarationTypeString(VATDeclarationType.Quarterly));
            this.cbVAT.Items.Add(new VATDeclarationTypeString(VATDeclarationType.Annual));

            // Fill the combo of Delivery declarations types
            this.cbDelivery.Items.Add(new DeliveryDeclarationTypeString(DeliveryDeclarationType.Monthly));
            // Monthly is again index 0, the Add-mode default for deliveries.
            this.cbDelivery.Items.Add(new DeliveryDeclarationTypeString(DeliveryDeclarationType.Quarterly));
            this.cbDelivery.Items.Add(new DeliveryDeclarationTypeString(DeliveryDeclarationType.ShortenedQuarterly));

            // Fill the combo of Activity Report types
            this.cbProvision.Items.Add(new ProvisionDeclarationTypeString(ProvisionDeclarationType.Monthly));
            // The provision list has two entries, and index 0 (Monthly) is the Add default.
            this.cbProvision.Items.Add(new ProvisionDeclarationTypeString(ProvisionDeclarationType.Quarterly));

            // Fill the combo of Balance types
            this.cbBalance.Items.Add(new BalanceTypeString(BalanceType.Full));
            // Full, added just above, is index 0 and the Add-mode balance type.
            this.cbBalance.Items.Add(new BalanceTypeString(BalanceType.Short));
            this.cbBalance.Items.Add(new BalanceTypeString(BalanceType.SPF));

            // Fill the combo of Balance languages
            this.cbBalanceLanguage.Items.Add(LanguageType.FR);
            // Languages are stored as plain LanguageType values, not wrappers. Save casts
            // SelectedItem straight back to LanguageType, and FillFields selects them by value.
            this.cbBalanceLanguage.Items.Add(LanguageType.EN);
            this.cbBalanceLanguage.Items.Add(LanguageType.DE);

            // Fill the combo of Statement types
            this.cbStatement.Items.Add(new StatementTypeString(StatementType.Full));
            // Full is index 0, the Add-mode statement type.
            this.cbStatement.Items.Add(new StatementTypeString(StatementType.Short));
            this.cbStatement.Items.Add(new StatementTypeString(StatementType.SPF));

            // Fill the combo of Statement languages
            this.cbStatementLanguage.Items.Add(LanguageType.FR);
            // Same three languages as the balance list. FR is selected by value in Add mode.
            this.cbStatementLanguage.Items.Add(LanguageType.EN);
            this.cbStatementLanguage.Items.Add(LanguageType.DE);

            // Look if a company is selected and if we are not on add mode
            if (_company != null && _mode != FormOpenMode.Add)
            {
                // Populate sage and identification data
                this.tbFilePathCompta.Text = this._company.FilePath;
                // Runs in Modify and View modes with a company present. The fixed-asset path comes
                // from SageFile, while the accounting path, login and password come from Company
                // properties.
                this.tbFilePathImmo.Text = this._company.SageFile.FilePathImmo;
                this.tbLogin.Text = this._company.Login;
                // The stored password is encrypted. It is decrypted for display here and encrypted
                // again by Save.
                this.tbPassword.Text = PasswordEncryptor.Decrypt(this._company.Password);
                this.tbMatriculeNumber.Text = this._company.MatriculeNumber;
                this.tbRCSNumber.Text = this._company.RCSNumber;
                this.tbVATNumber.Text = this._company.VATNumber;
                this.tbDesignation.Text = this._company.Designation;
                this.tbTelephone.Text = this._company.Telephone;

                // Populate the VAT informations
                this.cbVATModel.SelectedItem = this._company.VATModel;
                // A new wrapper is built from the stored type. The ComboBox finds the matching
                // list entry through Equals, so selection depends on the wrapper types comparing
                // by value.
                this.cbVAT.SelectedItem = new VATDeclarationTypeString(this._company.VATDeclarationType);
                this.cbDelivery.SelectedItem = new DeliveryDeclarationTypeString(this._company.DeliveryDeclarationType);
                this.cbProvision.SelectedItem = new ProvisionDeclarationTypeString(this._company.ProvisionDeclarationType);

                // Populate the balance informations
                this.cbBalanceModel.SelectedItem = this._company.BalanceModel;
                this.cbBalance.SelectedItem = new BalanceTypeString(this._company.BalanceType);
                // Enum values match list items directly by value.
                this.cbBalanceLanguage.SelectedItem = this._company.BalanceLanguage;

                // Populate the statement informations
                this.cbStatementModel.SelectedItem = _company.StatementModel;
                this.cbStatement.SelectedItem = new StatementTypeString(this._company.StatementType);
                this.cbStatementLanguage.SelectedItem = this._company.StatementLanguage;
            }
            else if (_mode == FormOpenMode.Add)
            {
                // Select default values
                cbVAT.SelectedIndex = 0;
                // With a null company in Modify or View mode, neither branch runs, and the type
                // and language combos keep no selection.
                cbDelivery.SelectedIndex = 0;
                cbProvision.SelectedIndex = 0;
                cbBalance.SelectedIndex = 0;
                cbBalanceLanguage.SelectedItem = LanguageType.FR;
                cbStatement.SelectedIndex = 0;
                cbStatementLanguage.SelectedItem = LanguageType.FR;
            }

            // Select default values
            if (this.cbVATModel.SelectedItem == null)
            {
                // Model fallbacks apply in every mode: the stored model first, then the user
                // default, then the application default. Each assignment only takes if the name is
                // in the list FillModels loaded. For example, if the stored VAT model no longer
                // exists, the user default is tried, then DefaultVATModel. If neither is listed,
                // the combo stays empty.
                this.cbVATModel.SelectedItem = Settings.Default.DefaultUserVATModel;
            }
            // Runs only when the user default was unset or not in the list.
            if (this.cbVATModel.SelectedItem == null)
            {
                this.cbVATModel.SelectedItem = Settings.Default.DefaultVATModel;
            }
            if (this.cbBalanceModel.SelectedItem == null)
            {
                this.cbBalanceModel.SelectedItem = Settings.Default.DefaultUserBalanceModel;
            }
            // Same two-step fallback for the balance model.
            if (this.cbBalanceModel.SelectedItem == null)
            {
                this.cbBalanceModel.SelectedItem = Settings.Default.DefaultBalanceModel;
            }
            if (this.cbStatementModel.SelectedItem == null)
            {
                this.cbStatementModel.SelectedItem = Settings.Default.DefaultUserStatementModel;
            }
            // Same two-step fallback for the statement model.
            if (this.cbStatementModel.SelectedItem == null)
            {
                this.cbStatementModel.SelectedItem = Settings.Default.DefaultStatementModel;
            }
        }

        /// <summary>
        /// Reloads the three model lists from ComponentFiller. It is called by CompanyForm_Load
        /// before FillFields and again by Refresh.
        /// </summary>
        private void FillModels()
        {
            ComponentFiller.FillVATModel(cbVATModel);
            ComponentFiller.FillBalanceModel(cbBalanceModel);
            ComponentFiller.FillStatementModel(cbStatementModel);
        }

        /// <summary>
        /// Method to check the fields before save
        /// </summary>
        /// <returns>True if all informations are ok, otherwise false</returns>
        private bool CheckFields()
        {
            // Checks run in order and stop at the first missing value, showing an error and
            // focusing the related control. The accounting path box is read-only, so its browse
            // button gets focus instead. Telephone and password are not required.
            if (string.IsNullOrWhiteSpace(this.tbFilePathCompta.Text))
            {
                // The label text minus its last two characters drops the trailing " :" for the
                // message. For example, "Fichier comptable :" becomes "Fichier comptable".
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, this.lblFilePathCompta.Text.Substring(0, this.lblFilePathCompta.Text.Length - 2)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btnFilePathCompta.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.tbLogin.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, this.lblLogin.Text.Substring(0, this.lblLogin.Text.Length - 2)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbLogin.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.tbMatriculeNumber.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, this.lblMatriculeNumber.Text.Substring(0, this.lblMatriculeNumber.Text.Length - 2)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbMatriculeNumber.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.tbRCSNumber.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, this.lblRCSNumber.Text.Substring(0, this.lblRCSNumber.Text.Length - 2)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbRCSNumber.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.tbVATNumber.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, this.lblVATNumber.Text.Substring(0, this.lblVATNumber.Text.Length - 2)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbVATNumber.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(this.tbDesignation.Text))
            {
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, this.lblDesignation.Text.Substring(0, this.lblDesignation.Text.Length - 2)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbDesignation.Focus();
                return false;
            }

            // Verify the connection
            Exception connectionException = null;
            // Runs last, after the cheap field checks. It tries the Sage connection with the
            // entered paths and credentials. On failure, the exception returned through ref is
            // shown and focus moves to the login box.
            if (!SageConnectionUtils.TestSageConnection(Program.SageConnectionType, this.tbFilePathCompta.Text, this.tbFilePathImmo.Text, this.tbLogin.Text, this.tbPassword.Text, Settings.Default.SageVersion, ref connectionException))
            {
                Program.ShowExceptions(this, connectionException);
                this.tbLogin.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Method to save all the informations
        /// </summary>
        /// <returns>True if all is ok, otherwise false</returns>
        private bool Save()
        {
            bool result = false;

            // Null is only possible when the two-argument constructor received null.
            if (_company == null)
            {
                _company = new Company();
            }

            // Each section is created when missing, so a fresh Company can be filled. Existing
            // sections are updated in place, so anything holding this Company sees the new values
            // even if saving to file fails.
            if (_company.Identification == null)
            {
                _company.Identification = new Identification();
            }
            _company.Identification.Designation = this.tbDesignation.Text;
            _company.Identification.MatriculeNumber = this.tbMatriculeNumber.Text;
            _company.Identification.RCSNumber = this.tbRCSNumber.Text;
            _company.Identification.VATNumber = this.tbVATNumber.Text;
            _company.Identification.Telephone = this.tbTelephone.Text;

            if (_company.Declaration == null)
            {
                _company.Declaration = new Declaration();
            }
            // Model names are stored as the selected items' text. The type combos are cast back to
            // the wrapper types that FillFields added, to read their Type.
            _company.Declaration.VATModel = this.cbVATModel.SelectedItem.ToString();
            _company.Declaration.VAT = ((VATDeclarationTypeString)this.cbVAT.SelectedItem).Type;
            _company.Declaration.Delivery = ((DeliveryDeclarationTypeString)this.cbDelivery.SelectedItem).Type;
            _company.Declaration.Provision = ((ProvisionDeclarationTypeString)this.cbProvision.SelectedItem).Type;

            if (_company.Balance == null)
            {
                _company.Balance = new XSD.Settings.CompaniesSettings.Balance();
            }
            _company.Balance.BalanceModel = this.cbBalanceModel.SelectedItem.ToString();
            _company.Balance.BalanceType = ((BalanceTypeString)this.cbBalance.SelectedItem).Type;
            // Casts back to the enum value added in FillFields.
            _company.Balance.BalanceLanguage = (LanguageType)this.cbBalanceLanguage.SelectedItem;

            if (_company.Statement == null)
            {
                _company.Statement = new XSD.Settings.CompaniesSettings.Statement();
            }
            _company.Statement.StatementModel = this.cbStatementModel.SelectedItem.ToString();
            _company.Statement.StatementType = ((StatementTypeString)this.cbStatement.SelectedItem).Type;
            _company.Statement.StatementLanguage = (LanguageType)this.cbStatementLanguage.SelectedItem;

            if (_company.SageFile == null)
            {
                _company.SageFile = new SageFile();
            }
            _company.SageFile.FilePath = this.tbFilePathCompta.Text;
            _company.SageFile.FilePathImmo = this.tbFilePathImmo.Text;
            _company.SageFile.Login = this.tbLogin.Text;
            // Encrypted before storing, paired with the Decrypt call in FillFields.
            _company.SageFile.Password = PasswordEncryptor.Encrypt(this.tbPassword.Text);

            // Save it in the settings
            CompaniesSettings companiesSettings = null;
            // Everything that touches the settings file is inside this try. Any failure, including
            // a duplicate on add, is shown and makes Save return false.
            try
            {
                // Search a company
                Company company = CompaniesSettings.FindCompany(Program.OpenFileCompta);

                // If the current open file is modified in another company instance
                if (company != null && _company.Equals(company) && _company.FilePathImmo != company.FilePathImmo)
                {
                    // The company saved for the accounting file currently open in the program is
                    // compared with the edited one. If Company.Equals says they match but the
                    // fixed-asset paths differ, btnOK_Click asks the user to reopen.
                    _reopenRequired = true;
                }

                // Anyway, the company form doesn't read everything in the setting file (only the company element of the list)
                companiesSettings = CompaniesSettings.Deserialize();
                // The whole file is reread from disk and only this one company is changed in it,
                // so the other companies are written back as they were. A missing or empty file
                // gives a fresh container and list.
                if (companiesSettings == null)
                {
                    companiesSettings = new CompaniesSettings();
                }
                if (companiesSettings.Companies == null)
                {
                    companiesSettings.Companies = new List<Company>();
                }

                // View mode takes neither branch. OK is hidden in that mode, so Save is not
                // reached from it.
                if (_mode == FormOpenMode.Add)
                {
                    AddCompany(companiesSettings, _company);
                }
                else if (_mode == FormOpenMode.Modify)
                {
                    // Runs before Serialize, so an exception from AddCompany prevents the file
                    // from being rewritten.
                    ModifyCompany(companiesSettings, _company);
                }

                // Serialize all the settings
                CompaniesSettings.Serialize(companiesSettings);

                // All is good
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                Program.ShowExceptions(this, ex);
            }

            return result;
        }

        /// <summary>
        /// Add a new company to the settings
        /// </summary>
        /// <param name="settings">Container where the company are stored</param>
        /// <param name="company">Company object to add</param>
        private void AddCompany(CompaniesSettings settings, Company company)
        {
            // Verify if the company does not exist
            if (settings.Companies.Contains(company))
            {
                // Contains uses Company.Equals, so what counts as a duplicate depends on that
                // class. The exception is caught in Save, where it is shown and the file is not
                // written.
                throw new Exception(Resources.ExceptionCompanyAlreadyExistString);
            }

            settings.Companies.Add(company);
        }

        /// <summary>
        /// Modify a company of the settings
        /// </summary>
        /// <param name="settings">Container where the company are stored</param>
        /// <param name="company">Company object to modify</param>
        private void ModifyCompany(CompaniesSettings settings, Company company)
        {
            // Search the index of this company
            int index = settings.Companies.IndexOf(company);

            // If the company is found
            if (index >= 0)
            {
                // We modify the company information
                settings.Companies[index] = company;
            }
            else
            {
                // A company not found in the file is added instead, still subject to the duplicate
                // check. Modify therefore also works when the entry is missing.
                this.AddCompany(settings, company);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the toolTip. The other controls are disposed by the base class as
            // children of the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbIdentification = new System.Windows.Forms.GroupBox();
            this.lblRCSNumber = new System.Windows.Forms.Label();
            this.tbRCSNumber = new System.Windows.Forms.TextBox();
            this.tbVATNumberLU = new System.Windows.Forms.TextBox();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.tbTelephone = new System.Windows.Forms.TextBox();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.tbDesignation = new System.Windows.Forms.TextBox();
            this.lblVATNumber = new System.Windows.Forms.Label();
            this.tbVATNumber = new System.Windows.Forms.TextBox();
            this.lblMatriculeNumber = new System.Windows.Forms.Label();
            this.tbMatriculeNumber = new System.Windows.Forms.TextBox();
            this.gbSage = new System.Windows.Forms.GroupBox();
            this.btnFilePathImmo = new Infragistics.Win.Misc.UltraButton();
            this.tbFilePathImmo = new System.Windows.Forms.TextBox();
            this.lblFilePathImmo = new System.Windows.Forms.Label();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbLogin = new System.Windows.Forms.TextBox();
            this.btnFilePathCompta = new Infragistics.Win.Misc.UltraButton();
            this.tbFilePathCompta = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.lblFilePathCompta = new System.Windows.Forms.Label();
            this.tcReports = new System.Windows.Forms.TabControl();
            this.tpDeclaration = new System.Windows.Forms.TabPage();
            this.pDeclarations = new System.Windows.Forms.Panel();
            this.cbVATModel = new System.Windows.Forms.ComboBox();
            this.lblVATModel = new System.Windows.Forms.Label();
            this.cbProvision = new System.Windows.Forms.ComboBox();
            this.lblProvision = new System.Windows.Forms.Label();
            this.lblVAT = new System.Windows.Forms.Label();
            this.cbVAT = new System.Windows.Forms.ComboBox();
            this.lblDelivery = new System.Windows.Forms.Label();
            this.cbDelivery = new System.Windows.Forms.ComboBox();
            this.tpBalance = new System.Windows.Forms.TabPage();
            this.pBalance = new System.Windows.Forms.Panel();
            this.cbBalanceLanguage = new System.Windows.Forms.ComboBox();
            this.lblBalanceLanguage = new System.Windows.Forms.Label();
            this.cbBalanceModel = new System.Windows.Forms.ComboBox();
            this.lblBalanceModel = new System.Windows.Forms.Label();
            this.cbBalance = new System.Windows.Forms.ComboBox();
            this.lblBalance = new System.Windows.Forms.Label();
            this.tpStatement = new System.Windows.Forms.TabPage();
            this.pStatement = new System.Windows.Forms.Panel();
            this.cbStatementLanguage = new System.Windows.Forms.ComboBox();
            this.lblStatementLanguage = new System.Windows.Forms.Label();
            this.cbStatementModel = new System.Windows.Forms.ComboBox();
            this.lblStatementModel = new System.Windows.Forms.Label();
            this.cbStatement = new System.Windows.Forms.ComboBox();
            this.lblStatement = new System.Windows.Forms.Label();
            this.gbReports = new System.Windows.Forms.GroupBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gbIdentification.SuspendLayout();
            this.gbSage.SuspendLayout();
            this.tcReports.SuspendLayout();
            this.tpDeclaration.SuspendLayout();
            this.pDeclarations.SuspendLayout();
            this.tpBalance.SuspendLayout();
            this.pBalance.SuspendLayout();
            this.tpStatement.SuspendLayout();
            this.pStatement.SuspendLayout();
            this.gbReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = Resources.CancelImage;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(366, 461);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = Resources.OKImage;
            this.btnOK.Appearance = appearance2;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(285, 461);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbIdentification
            // 
            this.gbIdentification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbIdentification.Controls.Add(this.lblRCSNumber);
            this.gbIdentification.Controls.Add(this.tbRCSNumber);
            this.gbIdentification.Controls.Add(this.tbVATNumberLU);
            this.gbIdentification.Controls.Add(this.lblTelephone);
            this.gbIdentification.Controls.Add(this.tbTelephone);
            this.gbIdentification.Controls.Add(this.lblDesignation);
            this.gbIdentification.Controls.Add(this.tbDesignation);
            this.gbIdentification.Controls.Add(this.lblVATNumber);
            this.gbIdentification.Controls.Add(this.tbVATNumber);
            this.gbIdentification.Controls.Add(this.lblMatriculeNumber);
            this.gbIdentification.Controls.Add(this.tbMatriculeNumber);
            this.gbIdentification.Location = new System.Drawing.Point(12, 141);
            this.gbIdentification.Name = "gbIdentification";
            this.gbIdentification.Size = new System.Drawing.Size(429, 149);
            this.gbIdentification.TabIndex = 1;
            this.gbIdentification.TabStop = false;
            this.gbIdentification.Text = "Identification";
            // 
            // lblRCSNumber
            // 
            this.lblRCSNumber.AutoSize = true;
            this.lblRCSNumber.Location = new System.Drawing.Point(6, 48);
            this.lblRCSNumber.Name = "lblRCSNumber";
            this.lblRCSNumber.Size = new System.Drawing.Size(50, 13);
            this.lblRCSNumber.TabIndex = 2;
            this.lblRCSNumber.Text = "N° RCS :";
            // 
            // tbRCSNumber
            // 
            this.tbRCSNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRCSNumber.Location = new System.Drawing.Point(123, 45);
            this.tbRCSNumber.MaxLength = 7;
            this.tbRCSNumber.Name = "tbRCSNumber";
            this.tbRCSNumber.Size = new System.Drawing.Size(300, 20);
            this.tbRCSNumber.TabIndex = 3;
            this.toolTip.SetToolTip(this.tbRCSNumber, "Veuillez insérer 'NE' si le numéro RCS n'existe pas.");
            // 
            // tbVATNumberLU
            // 
            this.tbVATNumberLU.Location = new System.Drawing.Point(123, 71);
            this.tbVATNumberLU.MaxLength = 11;
            this.tbVATNumberLU.Name = "tbVATNumberLU";
            this.tbVATNumberLU.ReadOnly = true;
            this.tbVATNumberLU.Size = new System.Drawing.Size(20, 20);
            this.tbVATNumberLU.TabIndex = 5;
            this.tbVATNumberLU.Text = "LU";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(6, 127);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(64, 13);
            this.lblTelephone.TabIndex = 9;
            this.lblTelephone.Text = "Téléphone :";
            // 
            // tbTelephone
            // 
            this.tbTelephone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTelephone.Location = new System.Drawing.Point(123, 123);
            this.tbTelephone.MaxLength = 30;
            this.tbTelephone.Name = "tbTelephone";
            this.tbTelephone.Size = new System.Drawing.Size(300, 20);
            this.tbTelephone.TabIndex = 10;
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(6, 100);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(69, 13);
            this.lblDesignation.TabIndex = 7;
            this.lblDesignation.Text = "Désignation :";
            // 
            // tbDesignation
            // 
            this.tbDesignation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDesignation.Location = new System.Drawing.Point(123, 97);
            this.tbDesignation.MaxLength = 255;
            this.tbDesignation.Name = "tbDesignation";
            this.tbDesignation.Size = new System.Drawing.Size(300, 20);
            this.tbDesignation.TabIndex = 8;
            this.tbDesignation.TextChanged += new System.EventHandler(this.tbDesignation_TextChanged);
            // 
            // lblVATNumber
            // 
            this.lblVATNumber.AutoSize = true;
            this.lblVATNumber.Location = new System.Drawing.Point(6, 74);
            this.lblVATNumber.Name = "lblVATNumber";
            this.lblVATNumber.Size = new System.Drawing.Size(49, 13);
            this.lblVATNumber.TabIndex = 4;
            this.lblVATNumber.Text = "N° TVA :";
            // 
            // tbVATNumber
            // 
            this.tbVATNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVATNumber.Location = new System.Drawing.Point(149, 71);
            this.tbVATNumber.MaxLength = 8;
            this.tbVATNumber.Name = "tbVATNumber";
            this.tbVATNumber.Size = new System.Drawing.Size(274, 20);
            this.tbVATNumber.TabIndex = 6;
            this.toolTip.SetToolTip(this.tbVATNumber, "Veuillez insérer 'NE' si le numéro TVA n'existe pas.\r\nAttention le numéro de TVA est obligatoire pour une déclaration de TVA !");
            // 
            // lblMatriculeNumber
            // 
            this.lblMatriculeNumber.AutoSize = true;
            this.lblMatriculeNumber.Location = new System.Drawing.Point(6, 22);
            this.lblMatriculeNumber.Name = "lblMatriculeNumber";
            this.lblMatriculeNumber.Size = new System.Drawing.Size(70, 13);
            this.lblMatriculeNumber.TabIndex = 0;
            this.lblMatriculeNumber.Text = "N° matricule :";
            // 
            // tbMatriculeNumber
            // 
            this.tbMatriculeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMatriculeNumber.Location = new System.Drawing.Point(123, 19);
            this.tbMatriculeNumber.MaxLength = 13;
            this.tbMatriculeNumber.Name = "tbMatriculeNumber";
            this.tbMatriculeNumber.Size = new System.Drawing.Size(300, 20);
            this.tbMatriculeNumber.TabIndex = 1;
            // 
            // gbSage
            // 
            this.gbSage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSage.Controls.Add(this.btnFilePathImmo);
            this.gbSage.Controls.Add(this.tbFilePathImmo);
            this.gbSage.Controls.Add(this.lblFilePathImmo);
            this.gbSage.Controls.Add(this.btnLoad);
            this.gbSage.Controls.Add(this.tbPassword);
            this.gbSage.Controls.Add(this.tbLogin);
            this.gbSage.Controls.Add(this.btnFilePathCompta);
            this.gbSage.Controls.Add(this.tbFilePathCompta);
            this.gbSage.Controls.Add(this.lblPassword);
            this.gbSage.Controls.Add(this.lblLogin);
            this.gbSage.Controls.Add(this.lblFilePathCompta);
            this.gbSage.Location = new System.Drawing.Point(12, 12);
            this.gbSage.Name = "gbSage";
            this.gbSage.Size = new System.Drawing.Size(429, 123);
            this.gbSage.TabIndex = 0;
            this.gbSage.TabStop = false;
            this.gbSage.Text = "Sage";
            // 
            // btnFilePathImmo
            // 
            this.btnFilePathImmo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilePathImmo.Location = new System.Drawing.Point(395, 43);
            this.btnFilePathImmo.Name = "btnFilePathImmo";
            this.btnFilePathImmo.Size = new System.Drawing.Size(28, 24);
            this.btnFilePathImmo.TabIndex = 5;
            this.btnFilePathImmo.Text = "...";
            this.btnFilePathImmo.Click += new System.EventHandler(this.btnFilePathImmo_Click);
            // 
            // tbFilePathImmo
            // 
            this.tbFilePathImmo.Location = new System.Drawing.Point(123, 45);
            this.tbFilePathImmo.Name = "tbFilePathImmo";
            this.tbFilePathImmo.ReadOnly = true;
            this.tbFilePathImmo.Size = new System.Drawing.Size(266, 20);
            this.tbFilePathImmo.TabIndex = 4;
            // 
            // lblFilePathImmo
            // 
            this.lblFilePathImmo.AutoSize = true;
            this.lblFilePathImmo.Location = new System.Drawing.Point(6, 48);
            this.lblFilePathImmo.Name = "lblFilePathImmo";
            this.lblFilePathImmo.Size = new System.Drawing.Size(111, 13);
            this.lblFilePathImmo.TabIndex = 3;
            this.lblFilePathImmo.Text = "Fichier immobilisation :";
            // 
            // btnLoad
            // 
            this.btnLoad.Enabled = false;
            this.btnLoad.Location = new System.Drawing.Point(274, 71);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(149, 46);
            this.btnLoad.TabIndex = 10;
            this.btnLoad.Text = "&Charger les données d'identification";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(123, 97);
            this.tbPassword.MaxLength = 11;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(145, 20);
            this.tbPassword.TabIndex = 9;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // tbLogin
            // 
            this.tbLogin.Location = new System.Drawing.Point(123, 71);
            this.tbLogin.MaxLength = 35;
            this.tbLogin.Name = "tbLogin";
            this.tbLogin.Size = new System.Drawing.Size(145, 20);
            this.tbLogin.TabIndex = 7;
            this.tbLogin.Text = "<Administrateur>";
            // 
            // btnFilePathCompta
            // 
            this.btnFilePathCompta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilePathCompta.Location = new System.Drawing.Point(395, 17);
            this.btnFilePathCompta.Name = "btnFilePathCompta";
            this.btnFilePathCompta.Size = new System.Drawing.Size(28, 24);
            this.btnFilePathCompta.TabIndex = 2;
            this.btnFilePathCompta.Text = "...";
            this.btnFilePathCompta.Click += new System.EventHandler(this.btnFilePathCompta_Click);
            // 
            // tbFilePathCompta
            // 
            this.tbFilePathCompta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFilePathCompta.Location = new System.Drawing.Point(123, 19);
            this.tbFilePathCompta.MaxLength = 255;
            this.tbFilePathCompta.Name = "tbFilePathCompta";
            this.tbFilePathCompta.ReadOnly = true;
            this.tbFilePathCompta.Size = new System.Drawing.Size(266, 20);
            this.tbFilePathCompta.TabIndex = 1;
            this.tbFilePathCompta.TextChanged += new System.EventHandler(this.tbFilePathCompta_TextChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(6, 100);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(77, 13);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Mot de passe :";
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(6, 74);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(59, 13);
            this.lblLogin.TabIndex = 6;
            this.lblLogin.Text = "Utilisateur :";
            // 
            // lblFilePathCompta
            // 
            this.lblFilePathCompta.AutoSize = true;
            this.lblFilePathCompta.Location = new System.Drawing.Point(6, 22);
            this.lblFilePathCompta.Name = "lblFilePathCompta";
            this.lblFilePathCompta.Size = new System.Drawing.Size(96, 13);
            this.lblFilePathCompta.TabIndex = 0;
            this.lblFilePathCompta.Text = "Fichier comptable :";
            // 
            // tcReports
            // 
            this.tcReports.Controls.Add(this.tpDeclaration);
            this.tcReports.Controls.Add(this.tpBalance);
            this.tcReports.Controls.Add(this.tpStatement);
            this.tcReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReports.Location = new System.Drawing.Point(3, 16);
            this.tcReports.Name = "tcReports";
            this.tcReports.SelectedIndex = 0;
            this.tcReports.Size = new System.Drawing.Size(423, 140);
            this.tcReports.TabIndex = 0;
            // 
            // tpDeclaration
            // 
            this.tpDeclaration.Controls.Add(this.pDeclarations);
            this.tpDeclaration.Location = new System.Drawing.Point(4, 22);
            this.tpDeclaration.Name = "tpDeclaration";
            this.tpDeclaration.Padding = new System.Windows.Forms.Padding(3);
            this.tpDeclaration.Size = new System.Drawing.Size(415, 114);
            this.tpDeclaration.TabIndex = 2;
            this.tpDeclaration.Text = "Déclarations";
            this.tpDeclaration.UseVisualStyleBackColor = true;
            // 
            // pDeclarations
            // 
            this.pDeclarations.Controls.Add(this.cbVATModel);
            this.pDeclarations.Controls.Add(this.lblVATModel);
            this.pDeclarations.Controls.Add(this.cbProvision);
            this.pDeclarations.Controls.Add(this.lblProvision);
            this.pDeclarations.Controls.Add(this.lblVAT);
            this.pDeclarations.Controls.Add(this.cbVAT);
            this.pDeclarations.Controls.Add(this.lblDelivery);
            this.pDeclarations.Controls.Add(this.cbDelivery);
            this.pDeclarations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDeclarations.Location = new System.Drawing.Point(3, 3);
            this.pDeclarations.Name = "pDeclarations";
            this.pDeclarations.Size = new System.Drawing.Size(409, 108);
            this.pDeclarations.TabIndex = 0;
            // 
            // cbVATModel
            // 
            this.cbVATModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVATModel.FormattingEnabled = true;
            this.cbVATModel.Location = new System.Drawing.Point(148, 3);
            this.cbVATModel.Name = "cbVATModel";
            this.cbVATModel.Size = new System.Drawing.Size(145, 21);
            this.cbVATModel.TabIndex = 1;
            // 
            // lblVATModel
            // 
            this.lblVATModel.AutoSize = true;
            this.lblVATModel.Location = new System.Drawing.Point(3, 6);
            this.lblVATModel.Name = "lblVATModel";
            this.lblVATModel.Size = new System.Drawing.Size(48, 13);
            this.lblVATModel.TabIndex = 0;
            this.lblVATModel.Text = "Modèle :";
            // 
            // cbProvision
            // 
            this.cbProvision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProvision.FormattingEnabled = true;
            this.cbProvision.Location = new System.Drawing.Point(148, 84);
            this.cbProvision.Name = "cbProvision";
            this.cbProvision.Size = new System.Drawing.Size(145, 21);
            this.cbProvision.TabIndex = 7;
            // 
            // lblProvision
            // 
            this.lblProvision.AutoSize = true;
            this.lblProvision.Location = new System.Drawing.Point(3, 87);
            this.lblProvision.Name = "lblProvision";
            this.lblProvision.Size = new System.Drawing.Size(106, 13);
            this.lblProvision.TabIndex = 6;
            this.lblProvision.Text = "Etat des prestations :";
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Location = new System.Drawing.Point(3, 33);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(34, 13);
            this.lblVAT.TabIndex = 2;
            this.lblVAT.Text = "TVA :";
            // 
            // cbVAT
            // 
            this.cbVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVAT.FormattingEnabled = true;
            this.cbVAT.Location = new System.Drawing.Point(148, 30);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(145, 21);
            this.cbVAT.TabIndex = 3;
            // 
            // lblDelivery
            // 
            this.lblDelivery.AutoSize = true;
            this.lblDelivery.Location = new System.Drawing.Point(3, 60);
            this.lblDelivery.Name = "lblDelivery";
            this.lblDelivery.Size = new System.Drawing.Size(98, 13);
            this.lblDelivery.TabIndex = 4;
            this.lblDelivery.Text = "Etat des livraisons :";
            // 
            // cbDelivery
            // 
            this.cbDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDelivery.FormattingEnabled = true;
            this.cbDelivery.Location = new System.Drawing.Point(148, 57);
            this.cbDelivery.Name = "cbDelivery";
            this.cbDelivery.Size = new System.Drawing.Size(145, 21);
            this.cbDelivery.TabIndex = 5;
            // 
            // tpBalance
            // 
            this.tpBalance.Controls.Add(this.pBalance);
            this.tpBalance.Location = new System.Drawing.Point(4, 22);
            this.tpBalance.Name = "tpBalance";
            this.tpBalance.Padding = new System.Windows.Forms.Padding(3);
            this.tpBalance.Size = new System.Drawing.Size(415, 114);
            this.tpBalance.TabIndex = 0;
            this.tpBalance.Text = "Bilan";
            this.tpBalance.UseVisualStyleBackColor = true;
            // 
            // pBalance
            // 
            this.pBalance.Controls.Add(this.cbBalanceLanguage);
            this.pBalance.Controls.Add(this.lblBalanceLanguage);
            this.pBalance.Controls.Add(this.cbBalanceModel);
            this.pBalance.Controls.Add(this.lblBalanceModel);
            this.pBalance.Controls.Add(this.cbBalance);
            this.pBalance.Controls.Add(this.lblBalance);
            this.pBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBalance.Location = new System.Drawing.Point(3, 3);
            this.pBalance.Name = "pBalance";
            this.pBalance.Size = new System.Drawing.Size(409, 108);
            this.pBalance.TabIndex = 0;
            // 
            // cbBalanceLanguage
            // 
            this.cbBalanceLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBalanceLanguage.FormattingEnabled = true;
            this.cbBalanceLanguage.Location = new System.Drawing.Point(148, 57);
            this.cbBalanceLanguage.Name = "cbBalanceLanguage";
            this.cbBalanceLanguage.Size = new System.Drawing.Size(145, 21);
            this.cbBalanceLanguage.TabIndex = 5;
            // 
            // lblBalanceLanguage
            // 
            this.lblBalanceLanguage.AutoSize = true;
            this.lblBalanceLanguage.Location = new System.Drawing.Point(3, 60);
            this.lblBalanceLanguage.Name = "lblBalanceLanguage";
            this.lblBalanceLanguage.Size = new System.Drawing.Size(49, 13);
            this.lblBalanceLanguage.TabIndex = 4;
            this.lblBalanceLanguage.Text = "Langue :";
            // 
            // cbBalanceModel
            // 
            this.cbBalanceModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBalanceModel.FormattingEnabled = true;
            this.cbBalanceModel.Location = new System.Drawing.Point(148, 3);
            this.cbBalanceModel.Name = "cbBalanceModel";
            this.cbBalanceModel.Size = new System.Drawing.Size(145, 21);
            this.cbBalanceModel.TabIndex = 1;
            // 
            // lblBalanceModel
            // 
            this.lblBalanceModel.AutoSize = true;
            this.lblBalanceModel.Location = new System.Drawing.Point(3, 6);
            this.lblBalanceModel.Name = "lblBalanceModel";
            this.lblBalanceModel.Size = new System.Drawing.Size(48, 13);
            this.lblBalanceModel.TabIndex = 0;
            this.lblBalanceModel.Text = "Modèle :";
            // 
            // cbBalance
            // 
            this.cbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBalance.FormattingEnabled = true;
            this.cbBalance.Location = new System.Drawing.Point(148, 30);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.Size = new System.Drawing.Size(145, 21);
            this.cbBalance.TabIndex = 3;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(3, 33);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(36, 13);
            this.lblBalance.TabIndex = 2;
            this.lblBalance.Text = "Bilan :";
            // 
            // tpStatement
            // 
            this.tpStatement.Controls.Add(this.pStatement);
            this.tpStatement.Location = new System.Drawing.Point(4, 22);
            this.tpStatement.Name = "tpStatement";
            this.tpStatement.Padding = new System.Windows.Forms.Padding(3);
            this.tpStatement.Size = new System.Drawing.Size(415, 114);
            this.tpStatement.TabIndex = 1;
            this.tpStatement.Text = "Compte de profits et pertes";
            this.tpStatement.UseVisualStyleBackColor = true;
            // 
            // pStatement
            // 
            this.pStatement.Controls.Add(this.cbStatementLanguage);
            this.pStatement.Controls.Add(this.lblStatementLanguage);
            this.pStatement.Controls.Add(this.cbStatementModel);
            this.pStatement.Controls.Add(this.lblStatementModel);
            this.pStatement.Controls.Add(this.cbStatement);
            this.pStatement.Controls.Add(this.lblStatement);
            this.pStatement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStatement.Location = new System.Drawing.Point(3, 3);
            this.pStatement.Name = "pStatement";
            this.pStatement.Size = new System.Drawing.Size(409, 108);
            this.pStatement.TabIndex = 0;
            // 
            // cbStatementLanguage
            // 
            this.cbStatementLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatementLanguage.FormattingEnabled = true;
            this.cbStatementLanguage.Location = new System.Drawing.Point(148, 57);
            this.cbStatementLanguage.Name = "cbStatementLanguage";
            this.cbStatementLanguage.Size = new System.Drawing.Size(145, 21);
            this.cbStatementLanguage.TabIndex = 5;
            // 
            // lblStatementLanguage
            // 
            this.lblStatementLanguage.AutoSize = true;
            this.lblStatementLanguage.Location = new System.Drawing.Point(3, 60);
            this.lblStatementLanguage.Name = "lblStatementLanguage";
            this.lblStatementLanguage.Size = new System.Drawing.Size(49, 13);
            this.lblStatementLanguage.TabIndex = 4;
            this.lblStatementLanguage.Text = "Langue :";
            // 
            // cbStatementModel
            // 
            this.cbStatementModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatementModel.FormattingEnabled = true;
            this.cbStatementModel.Location = new System.Drawing.Point(148, 3);
            this.cbStatementModel.Name = "cbStatementModel";
            this.cbStatementModel.Size = new System.Drawing.Size(145, 21);
            this.cbStatementModel.TabIndex = 1;
            // 
            // lblStatementModel
            // 
            this.lblStatementModel.AutoSize = true;
            this.lblStatementModel.Location = new System.Drawing.Point(3, 6);
            this.lblStatementModel.Name = "lblStatementModel";
            this.lblStatementModel.Size = new System.Drawing.Size(48, 13);
            this.lblStatementModel.TabIndex = 0;
            this.lblStatementModel.Text = "Modèle :";
            // 
            // cbStatement
            // 
            this.cbStatement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatement.FormattingEnabled = true;
            this.cbStatement.Location = new System.Drawing.Point(148, 30);
            this.cbStatement.Name = "cbStatement";
            this.cbStatement.Size = new System.Drawing.Size(145, 21);
            this.cbStatement.TabIndex = 3;
            // 
            // lblStatement
            // 
            this.lblStatement.AutoSize = true;
            this.lblStatement.Location = new System.Drawing.Point(3, 33);
            this.lblStatement.Name = "lblStatement";
            this.lblStatement.Size = new System.Drawing.Size(139, 13);
            this.lblStatement.TabIndex = 2;
            this.lblStatement.Text = "Compte de profits et pertes :";
            // 
            // gbReports
            // 
            this.gbReports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbReports.Controls.Add(this.tcReports);
            this.gbReports.Location = new System.Drawing.Point(12, 296);
            this.gbReports.Name = "gbReports";
            this.gbReports.Size = new System.Drawing.Size(429, 159);
            this.gbReports.TabIndex = 2;
            this.gbReports.TabStop = false;
            this.gbReports.Text = "Etats";
            // 
            // toolTip
            // 
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Information";
            // 
            // CompanyForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(453, 497);
            this.Controls.Add(this.gbReports);
            this.Controls.Add(this.gbSage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbIdentification);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CompanyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Société :";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompanyForm_FormClosing);
            this.Load += new System.EventHandler(this.CompanyForm_Load);
            this.gbIdentification.ResumeLayout(false);
            this.gbIdentification.PerformLayout();
            this.gbSage.ResumeLayout(false);
            this.gbSage.PerformLayout();
            this.tcReports.ResumeLayout(false);
            this.tpDeclaration.ResumeLayout(false);
            this.pDeclarations.ResumeLayout(false);
            this.pDeclarations.PerformLayout();
            this.tpBalance.ResumeLayout(false);
            this.pBalance.ResumeLayout(false);
            this.pBalance.PerformLayout();
            this.tpStatement.ResumeLayout(false);
            this.pStatement.ResumeLayout(false);
            this.pStatement.PerformLayout();
            this.gbReports.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
