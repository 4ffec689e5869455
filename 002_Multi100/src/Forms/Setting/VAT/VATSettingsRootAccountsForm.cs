/*
 * Edits, for one VAT declaration model and period, the account-number prefixes whose debit entries
 * or credit entries count as positive, plus exception prefixes for each side. The constructor
 * copies the model, category, type and period from the parent VATSettingsForm and loads the
 * matching VAT settings file. Load applies view mode and calls Fill, which either ticks the
 * default box or fills four sorted list boxes from the stored RootAccounts. While the default box
 * is ticked, the lists show the application-wide defaults from Properties.Settings and cannot be
 * edited. OK calls Save, which re-reads the file, replaces only RootAccounts, writes it back, and
 * lets the form close only on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Multi_100.Classes;
using Multi_100.Enums;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;

namespace Multi_100.Forms.Setting.VAT
{
    public class VATSettingsRootAccountsForm : Form
    {
        /// <summary>
        /// In View mode, Load disables every input and hides OK, so the form is read-only.
        /// </summary>
        private FormOpenMode _mode;

        /// <summary>
        /// These four values are copied from the parent form. They fill the title placeholders, and
        /// the period's FileName picks the settings file.
        /// </summary>
        private String _model;
        private DeclarationCategory _category;
        private DeclarationType _type;
        private Period _period;

        /// <summary>
        /// Holds the settings loaded in the constructor for Fill. Save replaces it with a fresh
        /// read of the file, so every other section is written back as it is on disk at save time.
        /// </summary>
        private VATSettings _settings;

        #region Components

        private IContainer components;

        private UltraButton btnOK;
        private GroupBox gbRootDebit;
        private Label lblRootDebit;
        private UserControls.GeneralAccountTextBox tbRootDebit;
        private UltraButton btnRootDebitDelete;
        private UltraButton btnRootDebitAdd;
        private ListBox lbRootDebit;
        private GroupBox gbRootCredit;
        private Label lblRootCredit;
        private UserControls.GeneralAccountTextBox tbRootCredit;
        private UltraButton btnRootCreditDelete;
        private UltraButton btnRootCreditAdd;
        private ListBox lbRootCredit;
        private UltraButton btnCancel;
        private CheckBox cbDefault;
        private Label lblRootDebitExcept;
        private UserControls.GeneralAccountTextBox tbRootDebitExcept;
        private UltraButton btnRootDebitExceptDelete;
        private UltraButton btnRootDebitExceptAdd;
        private ListBox lbRootDebitExcept;
        private Label lblRootCreditExcept;
        private UserControls.GeneralAccountTextBox tbRootCreditExcept;
        private UltraButton btnRootCreditExceptDelete;
        private UltraButton btnRootCreditExceptAdd;
        private ListBox lbRootCreditExcept;

        #endregion

        #region Constructor

        /// <summary>
        /// parentForm must not be null. No try block surrounds the load, so an exception from
        /// Deserialize escapes the constructor and no form is built.
        /// </summary>
        public VATSettingsRootAccountsForm(VATSettingsForm parentForm, FormOpenMode mode)
        {
            // InitializeComponent must run first, because it creates the controls that later steps
            // read and fill.
            InitializeComponent();
            _mode = mode;
            _model = parentForm.Model;
            _category = parentForm.DeclarationCategory;
            _type = parentForm.DeclarationType;
            _period = parentForm.Period;
            // Save builds the file name with the same expression, so reading and writing always
            // target the same file.
            _settings = VATSettings.Deserialize(_model, String.Format(Resources.VATSettingsFileNameFormat, _period.FileName));
        }
        #endregion

        #region Properties

        public String Model
        {
            get { return _model; }
        }

        public DeclarationCategory DeclarationCategory
        {
            get { return _category; }
        }

        public DeclarationType DeclarationType
        {
            get { return _type; }
        }

        public Period Period
        {
            get { return _period; }
        }

        #endregion

        #region Event

        private void VATSettingsRootAccountsForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            // Text starts as the designer title with placeholders {0} to {3}. They become the
            // model, category text, type text and period.
            Text = String.Format(Text, _model, new DeclarationCategoryString(_category), new DeclarationTypeString(_category, _type), _period);
            UserSettings.LoadFormUserSettings(this);
            
            // Disabling a group box also disables every control inside it. The cancel button
            // becomes a Close button.
            if (_mode == FormOpenMode.View)
            {
                cbDefault.Enabled = false;
                gbRootDebit.Enabled = false;
                gbRootCredit.Enabled = false;
                btnOK.Visible = false;
                btnCancel.Text = Resources.ButtonCloseString;
                btnCancel.Appearance.Image = Resources.CloseImage;
            }

            // Fill runs after the mode setup. If it ticks cbDefault, the CheckedChanged handler
            // disables the groups and loads the defaults.
            Fill();
        }

        private void VATSettingsRootAccountsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }
        
        /// <summary>
        /// Ticking clears all four lists and reloads them from the application defaults; a null
        /// default list leaves its box empty. Unticking re-enables editing but does not restore the
        /// file's values, so the defaults shown become the starting point for edits.
        /// </summary>
        private void cbDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDefault.Checked)
            {
                gbRootDebit.Enabled = false;
                gbRootCredit.Enabled = false;

                // RappCompte débit
                lbRootDebit.Items.Clear();
                lbRootDebitExcept.Items.Clear();
                if (Multi_100.Properties.Settings.Default.VATDebitRootAccounts != null)
                    foreach (String account in Multi_100.Properties.Settings.Default.VATDebitRootAccounts)
                        lbRootDebit.Items.Add(account);
                if (Multi_100.Properties.Settings.Default.VATDebitExceptRootAccounts != null)
                    foreach (String account in Multi_100.Properties.Settings.Default.VATDebitExceptRootAccounts)
                        lbRootDebitExcept.Items.Add(account);

                // RappCompte crédit                
                lbRootCredit.Items.Clear();
                lbRootCreditExcept.Items.Clear();
                if (Multi_100.Properties.Settings.Default.VATCreditRootAccounts != null)
                    foreach (String account in Multi_100.Properties.Settings.Default.VATCreditRootAccounts)
                        lbRootCredit.Items.Add(account);
                if (Multi_100.Properties.Settings.Default.VATCreditExceptRootAccounts != null)
                    foreach (String account in Multi_100.Properties.Settings.Default.VATCreditExceptRootAccounts)
                        lbRootCreditExcept.Items.Add(account);
            }
            else
            {
                gbRootDebit.Enabled = true;
                gbRootCredit.Enabled = true;
            }
        }

        private void tbRootDebit_TextChanged(object sender, EventArgs e)
        {
            // Add stays disabled for empty or whitespace-only text.
            btnRootDebitAdd.Enabled = !String.IsNullOrWhiteSpace(tbRootDebit.Text);
        }

        private void btnRootDebitAdd_Click(object sender, EventArgs e)
        {
            String account = tbRootDebit.Text;
            // Contains compares exact strings, so "401" and "401 " are different entries. A
            // duplicate is ignored and its text stays in the box. Because the list is sorted as
            // strings, "4456" is placed before "46".
            if (!lbRootDebit.Items.Contains(account))
            {
                lbRootDebit.Items.Add(account);
                tbRootDebit.Text = String.Empty;
            }
        }

        private void btnRootDebitDelete_Click(object sender, EventArgs e)
        {
            lbRootDebit.Items.Remove(lbRootDebit.SelectedItem);
        }

        private void lbRootDebit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete is enabled only while an item is selected, which keeps Remove from receiving
            // a null SelectedItem through this button.
            btnRootDebitDelete.Enabled = lbRootDebit.SelectedIndex >= 0;
        }

        /// <summary>
        /// The debit exception list uses the same add, duplicate and enable rules as the debit
        /// list.
        /// </summary>
        private void tbRootDebitExcept_TextChanged(object sender, EventArgs e)
        {
            btnRootDebitExceptAdd.Enabled = !String.IsNullOrWhiteSpace(tbRootDebitExcept.Text);
        }

        private void btnRootDebitExceptAdd_Click(object sender, EventArgs e)
        {
            String account = tbRootDebitExcept.Text;
            if (!lbRootDebitExcept.Items.Contains(account))
            {
                lbRootDebitExcept.Items.Add(account);
                tbRootDebitExcept.Text = String.Empty;
            }
        }

        private void btnRootDebitExceptDelete_Click(object sender, EventArgs e)
        {
            lbRootDebitExcept.Items.Remove(lbRootDebitExcept.SelectedItem);
        }

        private void lbRootDebitExcept_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRootDebitExceptDelete.Enabled = lbRootDebitExcept.SelectedIndex >= 0;
        }

        /// <summary>
        /// The credit list uses the same add, duplicate and enable rules as the debit list.
        /// </summary>
        private void tbRootCredit_TextChanged(object sender, EventArgs e)
        {
            btnRootCreditAdd.Enabled = !String.IsNullOrWhiteSpace(tbRootCredit.Text);
        }

        private void btnRootCreditAdd_Click(object sender, EventArgs e)
        {
            String account = tbRootCredit.Text;
            if (!lbRootCredit.Items.Contains(account))
            {
                lbRootCredit.Items.Add(account);
                tbRootCredit.Text = String.Empty;
            }
        }

        private void btnRootCreditDelete_Click(object sender, EventArgs e)
        {
            lbRootCredit.Items.Remove(lbRootCredit.SelectedItem);
        }

        private void lbRootCredit_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRootCreditDelete.Enabled = lbRootCredit.SelectedIndex >= 0;
        }

        /// <summary>
        /// The credit exception list uses the same add, duplicate and enable rules as the debit
        /// list.
        /// </summary>
        private void tbRootCreditExcept_TextChanged(object sender, EventArgs e)
        {
            btnRootCreditExceptAdd.Enabled = !String.IsNullOrWhiteSpace(tbRootCreditExcept.Text);
        }

        private void btnRootCreditExceptAdd_Click(object sender, EventArgs e)
        {
            String account = tbRootCreditExcept.Text;
            if (!lbRootCreditExcept.Items.Contains(account))
            {
                lbRootCreditExcept.Items.Add(account);
                tbRootCreditExcept.Text = String.Empty;
            }
        }

        private void btnRootCreditExceptDelete_Click(object sender, EventArgs e)
        {
            lbRootCreditExcept.Items.Remove(lbRootCreditExcept.SelectedItem);
        }

        private void lbRootCreditExcept_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnRootCreditExceptDelete.Enabled = lbRootCreditExcept.SelectedIndex >= 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When Save fails, it has already reported the error, and the form stays open so the
            // user can retry or cancel.
            if (Save())
                Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Methods

        /// <summary>
        /// A null or empty RootAccounts means "use defaults". Otherwise each entry's Values are
        /// appended to the box for its Type. Entries with null Values or another type are skipped,
        /// and several entries of one type all go into the same box. Example: Debit ["401","411"]
        /// plus Credit ["512"] puts two items in lbRootDebit, one in lbRootCredit, and leaves both
        /// exception boxes empty.
        /// </summary>
        private void Fill()
        {
            if (_settings.RootAccounts == null || _settings.RootAccounts.Count == 0)
                cbDefault.Checked = true;
            else
                foreach (var rootAccount in _settings.RootAccounts)
                    if (rootAccount.Type == RootAccountType.Debit && rootAccount.Values != null)
                        foreach (var account in rootAccount.Values) // RappCompte débit
                            lbRootDebit.Items.Add(account);
                    else if (rootAccount.Type == RootAccountType.DebitExcept && rootAccount.Values != null)
                        foreach (var account in rootAccount.Values) // RappCompte débit
                            lbRootDebitExcept.Items.Add(account);
                    else if (rootAccount.Type == RootAccountType.Credit && rootAccount.Values != null)
                        foreach (var account in rootAccount.Values) // RappCompte crédit
                            lbRootCredit.Items.Add(account);
                    else if (rootAccount.Type == RootAccountType.CreditExcept && rootAccount.Values != null)
                        foreach (var account in rootAccount.Values) // RappCompte crédit
                            lbRootCreditExcept.Items.Add(account);
        }
        
        /// <summary>
        /// Returns true only after Serialize has finished. Any exception is caught and shown, and
        /// the method returns false.
        /// </summary>
        private Boolean Save()
        {
            Boolean res = false;

            try
            {
                // Reloading here drops the copy taken when the form opened, so only RootAccounts
                // reflects this form's edits.
                _settings = VATSettings.Deserialize(_model, String.Format(Resources.VATSettingsFileNameFormat, _period.FileName));

                if (cbDefault.Checked)
                    _settings.RootAccounts = null;
                else
                {
                    // Exactly four entries are always written, even when their lists are empty. A
                    // saved set with all four lists empty still has Count 4, so it reopens as an
                    // explicit empty setup rather than as the default.
                    _settings.RootAccounts = new List<RootAccount>();

                    // RappCompte débit
                    RootAccount rootAccountD = new RootAccount();
                    rootAccountD.Type = RootAccountType.Debit;
                    rootAccountD.Values = new List<String>();
                    // Every item is a string, whether added from a text box, the defaults or
                    // stored Values, so this cast holds.
                    foreach (String account in lbRootDebit.Items)
                        rootAccountD.Values.Add(account);

                    // RappCompte débit Except
                    RootAccount rootAccountDE = new RootAccount();
                    rootAccountDE.Type = RootAccountType.DebitExcept;
                    rootAccountDE.Values = new List<String>();
                    foreach (String account in lbRootDebitExcept.Items)
                        rootAccountDE.Values.Add(account);

                    // RappCompte crédit
                    RootAccount rootAccountC = new RootAccount();
                    rootAccountC.Type = RootAccountType.Credit;
                    rootAccountC.Values = new List<String>();
                    foreach (String account in lbRootCredit.Items)
                        rootAccountC.Values.Add(account);

                    // RappCompte crédit Except
                    RootAccount rootAccountCE = new RootAccount();
                    rootAccountCE.Type = RootAccountType.CreditExcept;
                    rootAccountCE.Values = new List<String>();
                    foreach (String account in lbRootCreditExcept.Items)
                        rootAccountCE.Values.Add(account);

                    // Fill matches entries by Type and does not depend on this order.
                    _settings.RootAccounts.Add(rootAccountD);
                    _settings.RootAccounts.Add(rootAccountDE);
                    _settings.RootAccounts.Add(rootAccountC);
                    _settings.RootAccounts.Add(rootAccountCE);
                }

                VATSettings.Serialize(_settings, _model, String.Format(Resources.VATSettingsFileNameFormat, _period.FileName));

                res = true;
            }
            catch (Exception ex)
            {
                res = false;
                // Program.ShowExceptions shows the error with this form as owner, and Save then
                // reports failure.
                Program.ShowExceptions(this, ex);
            }

            return res;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the designer components container when disposing, then the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four list boxes have Sorted set, the prefix boxes allow at most 13 characters, and
        /// every add and delete button starts disabled until its TextChanged or
        /// SelectedIndexChanged handler enables it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbRootDebit = new System.Windows.Forms.GroupBox();
            this.lblRootDebitExcept = new System.Windows.Forms.Label();
            this.tbRootDebitExcept = new Multi_100.UserControls.GeneralAccountTextBox();
            this.btnRootDebitExceptDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnRootDebitExceptAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbRootDebitExcept = new System.Windows.Forms.ListBox();
            this.lblRootDebit = new System.Windows.Forms.Label();
            this.tbRootDebit = new Multi_100.UserControls.GeneralAccountTextBox();
            this.btnRootDebitDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnRootDebitAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbRootDebit = new System.Windows.Forms.ListBox();
            this.gbRootCredit = new System.Windows.Forms.GroupBox();
            this.lblRootCreditExcept = new System.Windows.Forms.Label();
            this.tbRootCreditExcept = new Multi_100.UserControls.GeneralAccountTextBox();
            this.btnRootCreditExceptDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnRootCreditExceptAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbRootCreditExcept = new System.Windows.Forms.ListBox();
            this.lblRootCredit = new System.Windows.Forms.Label();
            this.tbRootCredit = new Multi_100.UserControls.GeneralAccountTextBox();
            this.btnRootCreditDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnRootCreditAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbRootCredit = new System.Windows.Forms.ListBox();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.cbDefault = new System.Windows.Forms.CheckBox();
            this.gbRootDebit.SuspendLayout();
            this.gbRootCredit.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(269, 335);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbRootDebit
            // 
            this.gbRootDebit.Controls.Add(this.lblRootDebitExcept);
            this.gbRootDebit.Controls.Add(this.tbRootDebitExcept);
            this.gbRootDebit.Controls.Add(this.btnRootDebitExceptDelete);
            this.gbRootDebit.Controls.Add(this.btnRootDebitExceptAdd);
            this.gbRootDebit.Controls.Add(this.lbRootDebitExcept);
            this.gbRootDebit.Controls.Add(this.lblRootDebit);
            this.gbRootDebit.Controls.Add(this.tbRootDebit);
            this.gbRootDebit.Controls.Add(this.btnRootDebitDelete);
            this.gbRootDebit.Controls.Add(this.btnRootDebitAdd);
            this.gbRootDebit.Controls.Add(this.lbRootDebit);
            this.gbRootDebit.Location = new System.Drawing.Point(12, 35);
            this.gbRootDebit.Name = "gbRootDebit";
            this.gbRootDebit.Size = new System.Drawing.Size(413, 144);
            this.gbRootDebit.TabIndex = 1;
            this.gbRootDebit.TabStop = false;
            this.gbRootDebit.Text = "Racines de compte pour lesquelles les écritures débitrices seront considérées com" +
                "me positives";
            // 
            // lblRootDebitExcept
            // 
            this.lblRootDebitExcept.AutoSize = true;
            this.lblRootDebitExcept.Location = new System.Drawing.Point(6, 97);
            this.lblRootDebitExcept.Name = "lblRootDebitExcept";
            this.lblRootDebitExcept.Size = new System.Drawing.Size(169, 13);
            this.lblRootDebitExcept.TabIndex = 10;
            this.lblRootDebitExcept.Text = "Exceptées celles commençant par";
            // 
            // tbRootDebitExcept
            // 
            this.tbRootDebitExcept.Location = new System.Drawing.Point(6, 113);
            this.tbRootDebitExcept.MaxLength = 13;
            this.tbRootDebitExcept.Name = "tbRootDebitExcept";
            this.tbRootDebitExcept.Size = new System.Drawing.Size(179, 20);
            this.tbRootDebitExcept.TabIndex = 11;
            this.tbRootDebitExcept.TextChanged += new System.EventHandler(this.tbRootDebitExcept_TextChanged);
            // 
            // btnRootDebitExceptDelete
            // 
            appearance3.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootDebitExceptDelete.Appearance = appearance3;
            this.btnRootDebitExceptDelete.Enabled = false;
            this.btnRootDebitExceptDelete.Location = new System.Drawing.Point(191, 111);
            this.btnRootDebitExceptDelete.Name = "btnRootDebitExceptDelete";
            this.btnRootDebitExceptDelete.Size = new System.Drawing.Size(30, 24);
            this.btnRootDebitExceptDelete.TabIndex = 13;
            this.btnRootDebitExceptDelete.Click += new System.EventHandler(this.btnRootDebitExceptDelete_Click);
            // 
            // btnRootDebitExceptAdd
            // 
            appearance4.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootDebitExceptAdd.Appearance = appearance4;
            this.btnRootDebitExceptAdd.Enabled = false;
            this.btnRootDebitExceptAdd.Location = new System.Drawing.Point(191, 85);
            this.btnRootDebitExceptAdd.Name = "btnRootDebitExceptAdd";
            this.btnRootDebitExceptAdd.Size = new System.Drawing.Size(30, 24);
            this.btnRootDebitExceptAdd.TabIndex = 12;
            this.btnRootDebitExceptAdd.Click += new System.EventHandler(this.btnRootDebitExceptAdd_Click);
            // 
            // lbRootDebitExcept
            // 
            this.lbRootDebitExcept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRootDebitExcept.FormattingEnabled = true;
            this.lbRootDebitExcept.Location = new System.Drawing.Point(227, 82);
            this.lbRootDebitExcept.Name = "lbRootDebitExcept";
            this.lbRootDebitExcept.Size = new System.Drawing.Size(180, 56);
            this.lbRootDebitExcept.Sorted = true;
            this.lbRootDebitExcept.TabIndex = 14;
            this.lbRootDebitExcept.SelectedIndexChanged += new System.EventHandler(this.lbRootDebitExcept_SelectedIndexChanged);
            // 
            // lblRootDebit
            // 
            this.lblRootDebit.AutoSize = true;
            this.lblRootDebit.Location = new System.Drawing.Point(6, 35);
            this.lblRootDebit.Name = "lblRootDebit";
            this.lblRootDebit.Size = new System.Drawing.Size(78, 13);
            this.lblRootDebit.TabIndex = 0;
            this.lblRootDebit.Text = "Commence par";
            // 
            // tbRootDebit
            // 
            this.tbRootDebit.Location = new System.Drawing.Point(6, 51);
            this.tbRootDebit.MaxLength = 13;
            this.tbRootDebit.Name = "tbRootDebit";
            this.tbRootDebit.Size = new System.Drawing.Size(179, 20);
            this.tbRootDebit.TabIndex = 1;
            this.tbRootDebit.TextChanged += new System.EventHandler(this.tbRootDebit_TextChanged);
            // 
            // btnRootDebitDelete
            // 
            appearance5.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootDebitDelete.Appearance = appearance5;
            this.btnRootDebitDelete.Enabled = false;
            this.btnRootDebitDelete.Location = new System.Drawing.Point(191, 49);
            this.btnRootDebitDelete.Name = "btnRootDebitDelete";
            this.btnRootDebitDelete.Size = new System.Drawing.Size(30, 24);
            this.btnRootDebitDelete.TabIndex = 3;
            this.btnRootDebitDelete.Click += new System.EventHandler(this.btnRootDebitDelete_Click);
            // 
            // btnRootDebitAdd
            // 
            appearance6.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootDebitAdd.Appearance = appearance6;
            this.btnRootDebitAdd.Enabled = false;
            this.btnRootDebitAdd.Location = new System.Drawing.Point(191, 23);
            this.btnRootDebitAdd.Name = "btnRootDebitAdd";
            this.btnRootDebitAdd.Size = new System.Drawing.Size(30, 24);
            this.btnRootDebitAdd.TabIndex = 2;
            this.btnRootDebitAdd.Click += new System.EventHandler(this.btnRootDebitAdd_Click);
            // 
            // lbRootDebit
            // 
            this.lbRootDebit.FormattingEnabled = true;
            this.lbRootDebit.Location = new System.Drawing.Point(227, 20);
            this.lbRootDebit.Name = "lbRootDebit";
            this.lbRootDebit.Size = new System.Drawing.Size(180, 56);
            this.lbRootDebit.Sorted = true;
            this.lbRootDebit.TabIndex = 4;
            this.lbRootDebit.SelectedIndexChanged += new System.EventHandler(this.lbRootDebit_SelectedIndexChanged);
            // 
            // gbRootCredit
            // 
            this.gbRootCredit.Controls.Add(this.lblRootCreditExcept);
            this.gbRootCredit.Controls.Add(this.tbRootCreditExcept);
            this.gbRootCredit.Controls.Add(this.btnRootCreditExceptDelete);
            this.gbRootCredit.Controls.Add(this.btnRootCreditExceptAdd);
            this.gbRootCredit.Controls.Add(this.lbRootCreditExcept);
            this.gbRootCredit.Controls.Add(this.lblRootCredit);
            this.gbRootCredit.Controls.Add(this.tbRootCredit);
            this.gbRootCredit.Controls.Add(this.btnRootCreditDelete);
            this.gbRootCredit.Controls.Add(this.btnRootCreditAdd);
            this.gbRootCredit.Controls.Add(this.lbRootCredit);
            this.gbRootCredit.Location = new System.Drawing.Point(12, 185);
            this.gbRootCredit.Name = "gbRootCredit";
            this.gbRootCredit.Size = new System.Drawing.Size(413, 144);
            this.gbRootCredit.TabIndex = 2;
            this.gbRootCredit.TabStop = false;
            this.gbRootCredit.Text = "Racines de compte pour lesquelles les écritures créditrices seront considérées co" +
                "mme positives";
            // 
            // lblRootCreditExcept
            // 
            this.lblRootCreditExcept.AutoSize = true;
            this.lblRootCreditExcept.Location = new System.Drawing.Point(6, 97);
            this.lblRootCreditExcept.Name = "lblRootCreditExcept";
            this.lblRootCreditExcept.Size = new System.Drawing.Size(169, 13);
            this.lblRootCreditExcept.TabIndex = 10;
            this.lblRootCreditExcept.Text = "Exceptées celles commençant par";
            // 
            // tbRootCreditExcept
            // 
            this.tbRootCreditExcept.Location = new System.Drawing.Point(6, 113);
            this.tbRootCreditExcept.MaxLength = 13;
            this.tbRootCreditExcept.Name = "tbRootCreditExcept";
            this.tbRootCreditExcept.Size = new System.Drawing.Size(179, 20);
            this.tbRootCreditExcept.TabIndex = 11;
            this.tbRootCreditExcept.TextChanged += new System.EventHandler(this.tbRootCreditExcept_TextChanged);
            // 
            // btnRootCreditExceptDelete
            // 
            appearance7.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootCreditExceptDelete.Appearance = appearance7;
            this.btnRootCreditExceptDelete.Enabled = false;
            this.btnRootCreditExceptDelete.Location = new System.Drawing.Point(191, 111);
            this.btnRootCreditExceptDelete.Name = "btnRootCreditExceptDelete";
            this.btnRootCreditExceptDelete.Size = new System.Drawing.Size(30, 24);
            this.btnRootCreditExceptDelete.TabIndex = 13;
            this.btnRootCreditExceptDelete.Click += new System.EventHandler(this.btnRootCreditExceptDelete_Click);
            // 
            // btnRootCreditExceptAdd
            // 
            appearance8.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootCreditExceptAdd.Appearance = appearance8;
            this.btnRootCreditExceptAdd.Enabled = false;
            this.btnRootCreditExceptAdd.Location = new System.Drawing.Point(191, 85);
            this.btnRootCreditExceptAdd.Name = "btnRootCreditExceptAdd";
            this.btnRootCreditExceptAdd.Size = new System.Drawing.Size(30, 24);
            this.btnRootCreditExceptAdd.TabIndex = 12;
            this.btnRootCreditExceptAdd.Click += new System.EventHandler(this.btnRootCreditExceptAdd_Click);
            // 
            // lbRootCreditExcept
            // 
            this.lbRootCreditExcept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRootCreditExcept.FormattingEnabled = true;
            this.lbRootCreditExcept.Location = new System.Drawing.Point(227, 82);
            this.lbRootCreditExcept.Name = "lbRootCreditExcept";
            this.lbRootCreditExcept.Size = new System.Drawing.Size(180, 56);
            this.lbRootCreditExcept.Sorted = true;
            this.lbRootCreditExcept.TabIndex = 14;
            this.lbRootCreditExcept.SelectedIndexChanged += new System.EventHandler(this.lbRootCreditExcept_SelectedIndexChanged);
            // 
            // lblRootCredit
            // 
            this.lblRootCredit.AutoSize = true;
            this.lblRootCredit.Location = new System.Drawing.Point(6, 35);
            this.lblRootCredit.Name = "lblRootCredit";
            this.lblRootCredit.Size = new System.Drawing.Size(78, 13);
            this.lblRootCredit.TabIndex = 0;
            this.lblRootCredit.Text = "Commence par";
            // 
            // tbRootCredit
            // 
            this.tbRootCredit.Location = new System.Drawing.Point(6, 51);
            this.tbRootCredit.MaxLength = 13;
            this.tbRootCredit.Name = "tbRootCredit";
            this.tbRootCredit.Size = new System.Drawing.Size(179, 20);
            this.tbRootCredit.TabIndex = 1;
            this.tbRootCredit.TextChanged += new System.EventHandler(this.tbRootCredit_TextChanged);
            // 
            // btnRootCreditDelete
            // 
            appearance9.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootCreditDelete.Appearance = appearance9;
            this.btnRootCreditDelete.Enabled = false;
            this.btnRootCreditDelete.Location = new System.Drawing.Point(191, 49);
            this.btnRootCreditDelete.Name = "btnRootCreditDelete";
            this.btnRootCreditDelete.Size = new System.Drawing.Size(30, 24);
            this.btnRootCreditDelete.TabIndex = 3;
            this.btnRootCreditDelete.Click += new System.EventHandler(this.btnRootCreditDelete_Click);
            // 
            // btnRootCreditAdd
            // 
            appearance10.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnRootCreditAdd.Appearance = appearance10;
            this.btnRootCreditAdd.Enabled = false;
            this.btnRootCreditAdd.Location = new System.Drawing.Point(191, 23);
            this.btnRootCreditAdd.Name = "btnRootCreditAdd";
            this.btnRootCreditAdd.Size = new System.Drawing.Size(30, 24);
            this.btnRootCreditAdd.TabIndex = 2;
            this.btnRootCreditAdd.Click += new System.EventHandler(this.btnRootCreditAdd_Click);
            // 
            // lbRootCredit
            // 
            this.lbRootCredit.FormattingEnabled = true;
            this.lbRootCredit.Location = new System.Drawing.Point(227, 20);
            this.lbRootCredit.Name = "lbRootCredit";
            this.lbRootCredit.Size = new System.Drawing.Size(180, 56);
            this.lbRootCredit.Sorted = true;
            this.lbRootCredit.TabIndex = 4;
            this.lbRootCredit.SelectedIndexChanged += new System.EventHandler(this.lbRootCredit_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance11;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(350, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbDefault
            // 
            this.cbDefault.AutoSize = true;
            this.cbDefault.Location = new System.Drawing.Point(12, 12);
            this.cbDefault.Name = "cbDefault";
            this.cbDefault.Size = new System.Drawing.Size(75, 17);
            this.cbDefault.TabIndex = 0;
            this.cbDefault.Text = "Par défaut";
            this.cbDefault.UseVisualStyleBackColor = true;
            this.cbDefault.CheckedChanged += new System.EventHandler(this.cbDefault_CheckedChanged);
            // 
            // VATSettingsRootAccountsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(437, 371);
            this.Controls.Add(this.cbDefault);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbRootDebit);
            this.Controls.Add(this.gbRootCredit);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VATSettingsRootAccountsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sens des écritures : {0} - {1} - {2} {3}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATSettingsRootAccountsForm_FormClosing);
            this.Load += new System.EventHandler(this.VATSettingsRootAccountsForm_Load);
            this.gbRootDebit.ResumeLayout(false);
            this.gbRootDebit.PerformLayout();
            this.gbRootCredit.ResumeLayout(false);
            this.gbRootCredit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
