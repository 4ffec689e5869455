/*
 * Edits the general-account and tax-code filter clauses attached to one VAT box or table, then
 * saves them back into the settings file for the parent form's model and period. A public
 * constructor chooses box or table, and the private one loads the settings. On load, the stored
 * clauses are split into one editable row each, kept in two lists bound to the two grids. Typing
 * or picking a value and pressing Enter adds rows, and the delete commands remove the selected
 * rows. On OK, the rows are regrouped into one clause per type and written into a freshly reloaded
 * copy of the file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.VAT;
using Multi_100.Enums;
using Multi_100.Forms.Sage;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Pro;
using Box = Multi_100.XSD.Settings.Declarations.VATSettings.Box;
using ClauseType = Multi_100.XSD.Settings.Declarations.VATSettings.ClauseType;
using DeclarationCategory = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationCategory;
using DeclarationCategoryString = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationCategoryString;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;
using DeclarationTypeString = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationTypeString;
using Period = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.Period;
using Properties = Multi_100.Properties;
using Resources = Multi_100.Properties.Resources;
using Settings = Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings;
using Table = Multi_100.XSD.Settings.Declarations.VATSettings.Table;
using VATSettingsParameter = Multi_100.Classes.VAT.VATSettingsParameter;

namespace Multi_100.Forms.Setting.VAT
{
    public partial class VATSettingsParametersForm : Form, IRefreshable
    {
        /// <summary>
        /// Set once by the constructor; in View mode, Load locks both tabs and turns Cancel into a
        /// Close button.
        /// </summary>
        private readonly FormOpenMode _mode;
        private readonly string _model;
        private readonly DeclarationCategory _category;
        private readonly DeclarationType _type;
        private readonly Period _period;
        /// <summary>
        /// Rows shown in the general-accounts grid, one value (Like, In) or one From/To pair
        /// (Between) per row. Save converts this list back into clauses.
        /// </summary>
        private List<VATSettingsParameter> _vatParamsGA;
        /// <summary>
        /// Rows shown in the tax-codes grid, kept the same way as _vatParamsGA.
        /// </summary>
        private List<VATSettingsParameter> _vatParamsTC;
        private Settings _settings;
        /// <summary>
        /// Box matched in _settings; set only by the Box constructor and only read when _paramsType
        /// is Box.
        /// </summary>
        private Box _box;
        /// <summary>
        /// Table matched in _settings; set only by the Table constructor and only read when
        /// _paramsType is Table.
        /// </summary>
        private Table _table;
        private VATSettingsParametersType _paramsType;
        /// <summary>
        /// Parameters of the box or table as they stood at load time; used only to fill the two
        /// lists.
        /// </summary>
        private Parameters _params;
        /// <summary>
        /// Delete button of the MainForm toolbar, shared by every child form; this form attaches
        /// its handler only while it is active.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        /// <summary>
        /// The private constructor runs first, so _settings is already loaded when FindBox looks up
        /// the matching box in it.
        /// </summary>
        public VATSettingsParametersForm(VATSettingsForm parentForm, Box box, FormOpenMode mode)
            : this(parentForm, mode)
        {
            InitializeComponent();

            _paramsType = VATSettingsParametersType.Box;
            _box = _settings.FindBox(box);
        }
        /// <summary>
        /// Same as the Box constructor, but it looks up a table and marks the form as table
        /// parameters.
        /// </summary>
        public VATSettingsParametersForm(VATSettingsForm parentForm, Table table, FormOpenMode mode)
            : this(parentForm, mode)
        {
            InitializeComponent();

            _paramsType = VATSettingsParametersType.Table;
            _table = _settings.FindTable(table);
        }
        /// <summary>
        /// Copies model, category, type and period from the parent form. It loads the settings file
        /// named from the period, and starts with empty row lists so the grids bind even when
        /// nothing is stored.
        /// </summary>
        private VATSettingsParametersForm(VATSettingsForm parentForm, FormOpenMode mode)
        {
            _mode = mode;
            _model = parentForm.Model;
            _category = parentForm.DeclarationCategory;
            _type = parentForm.DeclarationType;
            _period = parentForm.Period;

            // The file name comes from a resource format filled with the period's FileName; Save
            // builds the same name again when it reloads and writes.
            _settings = Settings.Deserialize(_model,
                    string.Format(Resources.VATSettingsFileNameFormat, _period.FileName));

            _vatParamsGA = new List<VATSettingsParameter>();
            _vatParamsTC = new List<VATSettingsParameter>();
        }

        public string Model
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
        public VATSettingsParametersType ParametersType
        {
            get { return _paramsType; }
        }
        public Box Box
        {
            get { return _box; }
        }
        public Table Table
        {
            get { return _table; }
        }

        /// <summary>
        /// Needs MdiParent to be a MainForm, because the shared delete button is taken from it here
        /// before any Activated handler uses it.
        /// </summary>
        private void VATSettingsParametersForm_Load(Object sender, EventArgs e)
        {
            this.Icon = Resources.Multi100Icon;
            UserSettings.LoadFormUserSettings(this);

            if (_mode == FormOpenMode.View)
            {
                tpGeneralAccounts.Enabled = false;
                tpTaxCodes.Enabled = false;
                btnOK.Visible = false;
                btnCancel.Text = Resources.ButtonCloseString;
                btnCancel.Appearance.Image = Resources.CloseImage;
            }

            // Stored before Activated can fire, because the Activated and Deactivate handlers
            // dereference it.
            _deleteToolStripButton = ((MainForm)MdiParent).DeleteToolStripButton;

            switch (_paramsType)
            {
                case VATSettingsParametersType.Box:
                    _params = _box.Parameters;
                    // The designer title holds five placeholders: {0} box label, {1} model, {2}
                    // category title, {3} type title, {4} period.
                    this.Text = string.Format(this.Text, 
                        string.Format(Resources.VATSettingsBoxFormat, _box.Id),
                        _model,
                        new DeclarationCategoryString(_category).Title,
                        new DeclarationTypeString(_category, _type).Title,
                        _period);
                    break;
                case VATSettingsParametersType.Table:
                    _params = _table.Parameters;
                    this.Text = string.Format(this.Text,
                        string.Format(Resources.VATSettingsTableFormat, _table.Id),
                        _model,
                        new DeclarationCategoryString(_category).Title,
                        new DeclarationTypeString(_category, _type).Title,
                        _period);
                    break;
            }

            cbGAType.Items.Add(new ClauseTypeString(ClauseType.Like));
            cbGAType.Items.Add(new ClauseTypeString(ClauseType.Between));
            cbGAType.Items.Add(new ClauseTypeString(ClauseType.In));
            // Setting the index raises SelectedIndexChanged, which makes the Like panel visible;
            // the designer leaves all three panels hidden.
            cbGAType.SelectedIndex = 0;

            cbTCType.Items.Add(new ClauseTypeString(ClauseType.Like));
            cbTCType.Items.Add(new ClauseTypeString(ClauseType.Between));
            cbTCType.Items.Add(new ClauseTypeString(ClauseType.In));
            cbTCType.SelectedIndex = 0;

            // With no stored parameters, the lists keep the empty instances made in the
            // constructor.
            if (_params != null)
            {
                _vatParamsGA = GetVATParameters(_params.GeneralAccounts);
                _vatParamsTC = GetVATParameters(_params.TaxCodes);
            }

            RefreshGAGrid();
            RefreshTCGrid();

            ((IRefreshable)this).Refresh();
        }
        private void VATSettingsParametersForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }
        /// <summary>
        /// Subscribes to the shared toolbar button on each activation, then enables it to match
        /// this form's current selection.
        /// </summary>
        private void VATSettingsParametersForm_Activated(Object sender, EventArgs e)
        {
            _deleteToolStripButton.Click += deleteToolStripButton_Click;
            ActiveDeactiveToolStrip();
        }
        /// <summary>
        /// Unsubscribes and disables the shared button, so another active form's toolbar click
        /// never reaches this form's DeleteLines.
        /// </summary>
        private void VATSettingsParametersForm_Deactivate(Object sender, EventArgs e)
        {
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            _deleteToolStripButton.Enabled = false;
        }

        /// <summary>
        /// The delete state follows the visible grid, so it is recomputed whenever the user
        /// switches tabs.
        /// </summary>
        private void tcParameters_Selected(Object sender, TabControlEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        /// <summary>
        /// Shows only the input panel for the chosen clause type. All three panels sit at the same
        /// position, so just one may be visible.
        /// </summary>
        private void cbGAType_SelectedIndexChanged(Object sender, EventArgs e)
        {
            ClauseType type = ((ClauseTypeString) cbGAType.SelectedItem).Type;
            switch (type)
            {
                case ClauseType.Like:
                    pnlGALike.Visible = true;
                    pnlGABetween.Visible = false;
                    pnlGAIn.Visible = false;
                    break;
                case ClauseType.Between:
                    pnlGALike.Visible = false;
                    pnlGABetween.Visible = true;
                    pnlGAIn.Visible = false;
                    break;
                case ClauseType.In:
                    pnlGALike.Visible = false;
                    pnlGABetween.Visible = false;
                    pnlGAIn.Visible = true;
                    break;
            }
        }
        private void cbTCType_SelectedIndexChanged(Object sender, EventArgs e)
        {
            ClauseType type = ((ClauseTypeString)cbTCType.SelectedItem).Type;
            switch (type)
            {
                case ClauseType.Like:
                    pnlTCLike.Visible = true;
                    pnlTCBetween.Visible = false;
                    pnlTCIn.Visible = false;
                    break;
                case ClauseType.Between:
                    pnlTCLike.Visible = false;
                    pnlTCBetween.Visible = true;
                    pnlTCIn.Visible = false;
                    break;
                case ClauseType.In:
                    pnlTCLike.Visible = false;
                    pnlTCBetween.Visible = false;
                    pnlTCIn.Visible = true;
                    break;
            }
        }

        private void ugGAParameters_AfterSelectChange(Object sender,
                Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        private void tbGALike_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }
        private void tbGABetweenFrom_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }
        private void tbGABetweenTo_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }
        private void tbGAIn_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        /// <summary>
        /// The text box is passed as the sender, because Button_Click writes the picked code into
        /// its sender.
        /// </summary>
        private void btnGALike_Click(Object sender, EventArgs e)
        {
            Button_Click(tbGALike, e);
        }
        private void btnGABetweenFrom_Click(Object sender, EventArgs e)
        {
            Button_Click(tbGABetweenFrom, e);
        }
        private void btnGABetweenTo_Click(Object sender, EventArgs e)
        {
            Button_Click(tbGABetweenTo, e);
        }
        private void btnGAIn_Click(Object sender, EventArgs e)
        {
            Button_Click(tbGAIn, e);
        }

        private void ugTCParameters_AfterSelectChange(Object sender,
                                                      Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        private void tbTCLike_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }
        private void tbTCBetweenFrom_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }
        private void tbTCBetweenTo_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }
        private void tbTCIn_KeyUp(Object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        private void btnTCLike_Click(Object sender, EventArgs e)
        {
            Button_Click(tbTCLike, e);
        }
        private void btnTCBetweenFrom_Click(Object sender, EventArgs e)
        {
            Button_Click(tbTCBetweenFrom, e);
        }
        private void btnTCBetweenTo_Click(Object sender, EventArgs e)
        {
            Button_Click(tbTCBetweenTo, e);
        }
        private void btnTCIn_Click(Object sender, EventArgs e)
        {
            Button_Click(tbTCIn, e);
        }

        private void deleteToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            DeleteLines();
        }
        /// <summary>
        /// The form closes, and the other forms are refreshed for VAT settings, only when Save
        /// succeeds; on failure Save has already shown the error and the form stays open.
        /// </summary>
        private void btnOK_Click(Object sender, EventArgs e)
        {
            if (Save())
            {
                ((MainForm)MdiParent).RefreshForms(RefreshType.VATSettings);
                Close();
            }
        }
        private void btnCancel_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private void deleteToolStripButton_Click(Object sender, EventArgs e)
        {
            DeleteLines();
        }

        /// <summary>
        /// The picker buttons open lists of accounts or tax codes, so they are enabled only while
        /// Program.FileIsOpen is true; errors are reported without an owner window.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                btnGALike.Enabled = Program.FileIsOpen;
                btnGABetweenFrom.Enabled = Program.FileIsOpen;
                btnGABetweenTo.Enabled = Program.FileIsOpen;
                btnGAIn.Enabled = Program.FileIsOpen;
                btnTCLike.Enabled = Program.FileIsOpen;
                btnTCBetweenFrom.Enabled = Program.FileIsOpen;
                btnTCBetweenTo.Enabled = Program.FileIsOpen;
                btnTCIn.Enabled = Program.FileIsOpen;
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(null, ex);
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default. It then deletes the selected rows of the
        /// grid on the current tab only, without the grid's own prompt.
        /// </summary>
        private void DeleteLines()
        {
            if (MessageBox.Show(this,
                    Resources.QuestionDeleteString, Application.ProductName,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2
                    ) == DialogResult.Yes)
                {
                    if (tcParameters.SelectedTab == tpGeneralAccounts)
                    {
                        ugGAParameters.DeleteSelectedRows(false);
                    }
                    else
                    {
                        ugTCParameters.DeleteSelectedRows(false);
                    }
                }
        }

        /// <summary>
        /// Enables both the toolbar button and the context menu item only when the grid on the
        /// current tab has at least one selected row.
        /// </summary>
        private void ActiveDeactiveToolStrip()
        {
            if (tcParameters.SelectedTab == tpGeneralAccounts)
            {
                Boolean enabled = ugGAParameters.Selected.Rows.Count > 0;
                _deleteToolStripButton.Enabled = enabled;
                deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
            }
            else
            {
                Boolean enabled = ugTCParameters.Selected.Rows.Count > 0;
                _deleteToolStripButton.Enabled = enabled;
                deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
            }
        }
        /// <summary>
        /// Acts only on Enter. The tab decides which list is fed, and the clause type chosen in
        /// that tab's combo decides how the text becomes rows.
        /// </summary>
        private void TextBox_KeyUp(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ClauseType type;
                TextBox textBox = (TextBox) sender;
                // Set only for Between, to the partner box of the pair, so both boxes are cleared
                // after a range is added.
                TextBox textBoxToClear = null;

                if (tcParameters.SelectedTab == tpGeneralAccounts)
                {
                    type = ((ClauseTypeString) cbGAType.SelectedItem).Type;
                    switch (type)
                    {
                        case ClauseType.Like:
                            VATSettingsParameter parameter = new VATSettingsParameter(type);
                            parameter.AddValue(textBox.Text);
                            // The row is built first, but blank text returns before it is added.
                            // Nothing is cleared or refreshed, so the user's input stays as typed.
                            if (string.IsNullOrWhiteSpace(textBox.Text)) return;
                            _vatParamsGA.Add(parameter);
                            break;
                        case ClauseType.Between:
                            VATSettingsParameter parameterBetween =
                                new VATSettingsParameter(type);
                            // Values are always stored From first, then To, whichever box Enter
                            // was pressed in. Example: From "401000", To "409999" gives one row
                            // holding ("401000", "409999").
                            if (textBox == tbGABetweenFrom)
                            {
                                textBoxToClear = tbGABetweenTo;
                                parameterBetween.AddValue(textBox.Text);
                                parameterBetween.AddValue(textBoxToClear.Text);
                            }
                            else
                            {
                                textBoxToClear = tbGABetweenFrom;
                                parameterBetween.AddValue(textBoxToClear.Text);
                                parameterBetween.AddValue(textBox.Text);
                            }
                            // Both ends must be non-blank; otherwise nothing is added and both
                            // boxes keep their text.
                            if (string.IsNullOrWhiteSpace(textBox.Text) ||
                                string.IsNullOrWhiteSpace(textBoxToClear.Text)) return;
                            _vatParamsGA.Add(parameterBetween);
                            break;
                        case ClauseType.In:
                            if (string.IsNullOrWhiteSpace(textBox.Text)) return;
                            // Each comma-separated item becomes its own trimmed In row. Example:
                            // "4456, 4457 ,4458" adds three rows: "4456", "4457" and "4458".
                            String[] glAccounts = textBox.Text.Split(',');
                            foreach (String glAccount in glAccounts)
                            {
                                VATSettingsParameter parameterIn =
                                    new VATSettingsParameter(type);
                                parameterIn.AddValue(glAccount.Trim());
                                _vatParamsGA.Add(parameterIn);
                            }
                            break;
                    }
                    // The grid is rebound only after a row was added, because every rejected case
                    // has already returned.
                    RefreshGAGrid();
                }
                else
                {
                    type = ((ClauseTypeString) cbTCType.SelectedItem).Type;
                    switch (type)
                    {
                        case ClauseType.Like:
                            VATSettingsParameter parameter = new VATSettingsParameter(type);
                            parameter.AddValue(textBox.Text);
                            if (string.IsNullOrWhiteSpace(textBox.Text)) return;
                            _vatParamsTC.Add(parameter);
                            break;
                        case ClauseType.Between:
                            VATSettingsParameter parameterBetween =
                                new VATSettingsParameter(type);
                            if (textBox == tbTCBetweenFrom)
                            {
                                textBoxToClear = tbTCBetweenTo;
                                parameterBetween.AddValue(textBox.Text);
                                parameterBetween.AddValue(textBoxToClear.Text);
                            }
                            else
                            {
                                textBoxToClear = tbTCBetweenFrom;
                                parameterBetween.AddValue(textBoxToClear.Text);
                                parameterBetween.AddValue(textBox.Text);
                            }
                            if (string.IsNullOrWhiteSpace(textBox.Text) ||
                                string.IsNullOrWhiteSpace(textBoxToClear.Text)) return;
                            _vatParamsTC.Add(parameterBetween);
                            break;
                        case ClauseType.In:
                            if (string.IsNullOrWhiteSpace(textBox.Text)) return;
                            String[] taxCodes = textBox.Text.Split(',');
                            foreach (String taxCode in taxCodes)
                            {
                                VATSettingsParameter parameterIn =
                                    new VATSettingsParameter(type);
                                parameterIn.AddValue(taxCode.Trim());
                                _vatParamsTC.Add(parameterIn);
                            }
                            break;
                    }
                    RefreshTCGrid();
                }

                //On efface le contenu de la zone de texte
                textBox.Text = String.Empty;
                // Clears the Between partner box too, so the next range starts from two empty
                // boxes.
                if (textBoxToClear != null)
                    textBoxToClear.Text = String.Empty;

                //On remet le focus sur Depuis dans le cas où Jusqu'à aurait été renseigné
                if (textBox == tbGABetweenFrom || textBox == tbGABetweenTo)
                {
                    tbGABetweenFrom.Focus();
                }
                else if (textBox == tbTCBetweenFrom || textBox == tbTCBetweenTo)
                {
                    tbTCBetweenFrom.Focus();
                }
            }
        }

        /// <summary>
        /// The sender is the text box chosen by the per-button handler, not the clicked button. The
        /// picked account number or tax code replaces its text, and focus moves there so Enter can
        /// add it.
        /// </summary>
        private void Button_Click(Object sender, EventArgs e)
        {
            if (tcParameters.SelectedTab == tpGeneralAccounts)
            {
                using (GeneralAccountsDialog generalAccountsDialog =
                        new GeneralAccountsDialog(GeneralAccountsDialogOpenMode.All))
                {
                    if (generalAccountsDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        TextBox textBox = (TextBox) sender;
                        textBox.Text = generalAccountsDialog.GeneralAccount.CG_Num;
                        textBox.Focus();
                    }
                }
            }
            else
            {
                using (TaxCodesDialog taxCodesDialog = new TaxCodesDialog())
                {
                    if (taxCodesDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        TextBox textBox = (TextBox)sender;
                        textBox.Text = taxCodesDialog.TaxCode.TA_Code;
                        textBox.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Reassigns the same list before DataBind, because a plain List raises no change events
        /// and rows added to it would not otherwise show.
        /// </summary>
        private void RefreshGAGrid()
        {
            vatSettingsParameterGABindingSource.DataSource = _vatParamsGA;
            ugGAParameters.DataBind();
            ugGAParameters.Refresh();
        }
        private void RefreshTCGrid()
        {
            vatSettingsParameterTCBindingSource.DataSource = _vatParamsTC;
            ugTCParameters.DataBind();
            ugTCParameters.Refresh();
        }

        /// <summary>
        /// Returns true once the file has been written. Any exception is shown to the user and
        /// makes it return false.
        /// </summary>
        private Boolean Save()
        {
            Boolean blnReturn = false;
            try
            {
                // Reloads the file, then overwrites only this box's or table's parameters. If the
                // box or table is no longer found, the settings are written back unchanged and
                // true is still returned.
                _settings = Settings.Deserialize(_model,
                        string.Format(Resources.VATSettingsFileNameFormat, _period.FileName));

                List<Clause> glAccountClauses = GetClauses(_vatParamsGA);
                List<Clause> taxCodeClauses = GetClauses(_vatParamsTC);

                switch (_paramsType)
                {
                    case VATSettingsParametersType.Box:
                        Box box = _settings.FindBox(_box);
                        if (box != null)
                        {
                            if (box.Parameters == null)
                            {
                                // A box without stored parameters gets a new Parameters object, so
                                // the two clause lists have somewhere to go.
                                box.Parameters = new Parameters();
                            }
                            box.Parameters.GeneralAccounts = glAccountClauses;
                            box.Parameters.TaxCodes = taxCodeClauses;    
                        }
                        break;
                    case VATSettingsParametersType.Table:
                        Table table = _settings.FindTable(_table);
                        if (table != null)
                        {
                            if (table.Parameters == null)
                            {
                                table.Parameters = new Parameters();
                            }
                            table.Parameters.GeneralAccounts = glAccountClauses;
                            table.Parameters.TaxCodes = taxCodeClauses;
                        }  
                        break;
                }

                Settings.Serialize(_settings, _model,
                                   string.Format(Resources.VATSettingsFileNameFormat, _period.FileName));

                blnReturn = true;
            }
            catch (Exception ex)
            {
                blnReturn = false;
                Program.ShowExceptions(this, ex);
            }
            return blnReturn;
        }
        /// <summary>
        /// Splits stored clauses into one grid row per value. Between values are read as
        /// consecutive From/To pairs, so each pair becomes one row.
        /// </summary>
        private List<VATSettingsParameter> GetVATParameters(List<Clause> clauses)
        {
            List<VATSettingsParameter> parameters = new List<VATSettingsParameter>();
            foreach (Clause clause in clauses)
            {
                switch (clause.Type)
                {
                    case ClauseType.Like:
                        foreach (String value in clause.Values)
                        {
                            VATSettingsParameter parameter =
                                new VATSettingsParameter(clause.Type);
                            parameter.AddValue(value);
                            parameters.Add(parameter);
                        }
                        break;
                    case ClauseType.Between:
                        // Steps by two. Example: Values ["401", "409", "601", "609"] gives the
                        // rows ("401", "409") and ("601", "609").
                        for (int i = 0; i < clause.Values.Count; i += 2)
                        {
                            VATSettingsParameter parameter =
                                new VATSettingsParameter(clause.Type);
                            parameter.AddValue(clause.Values[i]);
                            parameter.AddValue(clause.Values[i + 1]);
                            parameters.Add(parameter);
                        }
                        break;
                    case ClauseType.In:
                        foreach (String value in clause.Values)
                        {
                            VATSettingsParameter parameter =
                                new VATSettingsParameter(clause.Type);
                            parameter.AddValue(value);
                            parameters.Add(parameter);
                        }
                        break;
                }
            }
            return parameters;
        }
        /// <summary>
        /// Groups rows into clauses, appending the values of each row to a clause found by list
        /// equality. For example, two Between rows ("401", "409") and ("601", "609") merged into
        /// one Between clause give Values ["401", "409", "601", "609"], which GetVATParameters
        /// splits back into the same pairs.
        /// </summary>
        private List<Clause> GetClauses(List<VATSettingsParameter> parameters)
        {
            List<Clause> clauses = new List<Clause>();
            foreach (VATSettingsParameter parameter in parameters)
            {
                Clause clause = new Clause();
                clause.Type = parameter.GetClauseType();

                // IndexOf uses Clause's equality to compare the new clause, which so far holds
                // only its Type, with those already collected. On a match, the values go to the
                // existing clause instead of this new one.
                int index = clauses.IndexOf(clause);

                if (index != -1)
                {
                    clause = clauses[index];
                }
                else
                {
                    clauses.Add(clause);
                }

                if (clauses.Count > 0)
                {
                    // Values is created lazily, because a new Clause is only given its Type above.
                    if (clause.Values == null)
                    {
                        clause.Values = new List<string>();
                    }
                    clause.Values.AddRange(parameter.GetValues());
                }
            }
            return clauses;
        }
    }
}
