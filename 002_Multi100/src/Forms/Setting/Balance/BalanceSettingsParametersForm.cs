/*
 * Edits the general-account filter lines of one balance settings section. On load, the section's
 * stored clauses are expanded into one grid row per value, or per from/to pair. The user adds rows
 * by typing an account and pressing Enter, or by picking one through a dialog, and deletes
 * selected rows from a context menu or from the main window's toolbar button. _balanceParams is
 * the single list shared by the grid, the add and delete paths and the save. On OK the rows are
 * regrouped into clauses, written into a freshly read copy of the settings, and optionally copied
 * into the other balance files of the same model that carry the same Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Multi_100.Classes;
using Multi_100.Classes.Balance;
using Multi_100.Enums;
using Multi_100.Forms.Sage;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Pro;

namespace Multi_100.Forms.Setting.Balance
{
    public partial class BalanceSettingsParametersForm : Form, IRefreshable
    {
        #region Variables

        /// <summary>
        /// View mode disables editing in the load handler.
        /// </summary>
        private FormOpenMode _mode;
        private string _model;
        /// <summary>
        /// Model and balance come from the parent form; _balance is also the settings file name,
        /// compared with file names in SaveOtherLanguages and passed to Serialize.
        /// </summary>
        private string _balance;
        /// <summary>
        /// Section found within _settings, later used as the lookup key in Save and
        /// SaveOtherLanguages.
        /// </summary>
        private Section _section;
        private BalanceSettings _settings;
        /// <summary>
        /// Working rows bound to the grid; each holds one clause type, one sens, and either one
        /// value or one from/to pair.
        /// </summary>
        private List<BalanceSettingsParameter> _balanceParams;
        /// <summary>
        /// Toolbar delete button owned by the main window, so this form's Click handler is attached
        /// to it only while the form is active.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        #endregion 

        #region Constructors

        /// <summary>
        /// The chained private constructor runs first, so _settings has already been read when
        /// FindSection looks the section up in it.
        /// </summary>
        public BalanceSettingsParametersForm(BalanceSettingsForm parentForm, Section section, FormOpenMode mode) : this(parentForm, mode)
        {
            InitializeComponent();

            _section = _settings.FindSection(section);
        }

        /// <summary>
        /// Reads the model, balance and settings from the parent form before the designer controls
        /// exist.
        /// </summary>
        private BalanceSettingsParametersForm(BalanceSettingsForm parentForm, FormOpenMode mode)
        {
            _mode = mode;
            _model = parentForm.Model;
            _balance = parentForm.Balance;
            _settings = BalanceSettings.Deserialize(_model, _balance);
            _balanceParams = new List<BalanceSettingsParameter>();
        }

        #endregion 

        #region Properties

        public string Model
        {
            get { return _model; }
        }

        public string Balance
        {
            get { return _balance; }
        }

        public Section Section
        {
            get { return _section; }
        }

        #endregion 

        // Init

        #region BalanceSettingsParametersForm_Load

	    private void BalanceSettingsParametersForm_Load(object sender, EventArgs e)
	    {
            Icon = Properties.Resources.Multi100Icon;
	        UserSettings.LoadFormUserSettings(this);

            // View mode leaves the inputs and grid disabled and turns Cancel into a Close button.
            if (_mode == FormOpenMode.View)
            {
                gbGA.Enabled = false;
                btnOK.Visible = false;
                btnCancel.Text = Properties.Resources.ButtonCloseString;
                btnCancel.Appearance.Image = Properties.Resources.CloseImage;
            }

            // The form must be an MDI child of MainForm, or this cast fails.
            _deleteToolStripButton = ((MainForm)MdiParent).DeleteToolStripButton;

            var sectionDescription = _section.Description;
            if (!String.IsNullOrWhiteSpace(_section.Tree))
            {
                sectionDescription = String.Format(Properties.Resources.BalanceSettingsSectionDescriptionFormat, _section.Tree, _section.Description);
            }
            // Fills the caption's three placeholders from the designer text with the section
            // description, the model and the settings object.
            Text = String.Format(Text, sectionDescription, _model, _settings);

            cbType.Items.Add(new ClauseTypeString(ClauseType.Like));
            cbType.Items.Add(new ClauseTypeString(ClauseType.Between));
            cbType.Items.Add(new ClauseTypeString(ClauseType.In));
            // Setting the index raises cbType_SelectedIndexChanged, which shows the Like panel;
            // all three panels start hidden in the designer.
            cbType.SelectedIndex = 0;

            cbSens.Items.Add(new SensTypeString(SensType.Both));
            cbSens.Items.Add(new SensTypeString(SensType.Debit));
            cbSens.Items.Add(new SensTypeString(SensType.Credit));
            // Raises cbSens_SelectedIndexChanged, which moves focus to the Like box.
            cbSens.SelectedIndex = 0;

            // A section without Parameters keeps the empty list made in the constructor.
            if (_section.Parameters != null)
            {
                _balanceParams = GetBalanceParameters(_section.Parameters.GeneralAccounts);
            }
            RefreshGrid();

            ((IRefreshable)this).Refresh();
        }

        #endregion 

	    #region BalanceSettingsParametersForm_FormClosing

        private void BalanceSettingsParametersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        #endregion

        #region BalanceSettingsParametersForm_Activated

        private void BalanceSettingsParametersForm_Activated(object sender, EventArgs e)
        {
            // Attached on each activation and detached in Deactivate, so the shared button acts on
            // this form only while it is in front.
            _deleteToolStripButton.Click += deleteToolStripButton_Click;
            ActiveDeactiveToolStrip();
        }

        #endregion

        #region BalanceSettingsParametersForm_Deactivate

        private void BalanceSettingsParametersForm_Deactivate(object sender, EventArgs e)
        {
            // Detaching stops the shared button from deleting rows here while another window is
            // active; it stays disabled until the next activation recomputes it.
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            _deleteToolStripButton.Enabled = false;
        }

        #endregion 

	    
	    // Events

        #region cbType_SelectedIndexChanged

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The three panels share one location, so exactly one is shown for the chosen clause
            // type.
            ClauseType type = ((ClauseTypeString)cbType.SelectedItem).Type;
            switch (type)
            {
                case ClauseType.Like:
                    pnlLike.Visible = true;
                    pnlBetween.Visible = false;
                    pnlIn.Visible = false;
                    break;
                case ClauseType.Between:
                    pnlLike.Visible = false;
                    pnlBetween.Visible = true;
                    pnlIn.Visible = false;
                    break;
                case ClauseType.In:
                    pnlLike.Visible = false;
                    pnlBetween.Visible = false;
                    pnlIn.Visible = true;
                    break;
            }
        }

        #endregion

        #region cbSens_SelectedIndexChanged

        private void cbSens_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After a sens change, focus moves to the entry box of the current type; for Between
            // that is the To box.
            ClauseType type = ((ClauseTypeString)cbType.SelectedItem).Type;
            switch (type)
            {
                case ClauseType.Like:
                    tbLike.Focus();
                    break;
                case ClauseType.Between:
                    tbBetweenTo.Focus();
                    break;
                case ClauseType.In:
                    tbIn.Focus();
                    break;
            }
        }

        #endregion 

        #region ugParameters_AfterSelectChange

        private void ugParameters_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        #endregion

        #region tbLike_KeyUp

        private void tbLike_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        #endregion

        #region tbBetweenFrom_KeyUp

        private void tbBetweenFrom_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        #endregion

        #region tbBetweenTo_KeyUp

        private void tbBetweenTo_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        #endregion

        #region tbIn_KeyUp

        private void tbIn_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        #endregion 

        #region btnLike_Click

        /// <summary>
        /// The buttons pass their text box, not themselves, as sender, because Button_Click writes
        /// the picked account into sender.
        /// </summary>
        private void btnLike_Click(object sender, EventArgs e)
        {
            Button_Click(tbLike, e);
        }

        #endregion

        #region btnBetweenFrom_Click

        private void btnBetweenFrom_Click(object sender, EventArgs e)
        {
            Button_Click(tbBetweenFrom, e);
        }

        #endregion

        #region btnBetweenTo_Click

        private void btnBetweenTo_Click(object sender, EventArgs e)
        {
            Button_Click(tbBetweenTo, e);
        }

        #endregion

        #region btnIn_Click

        private void btnIn_Click(object sender, EventArgs e)
        {
            Button_Click(tbIn, e);
        }

        #endregion 

        #region deleteToolStripMenuItem_Click

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        #endregion

        #region btnOK_Click

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The main window refreshes its BalanceSettings forms only after a successful save; on
            // failure this form stays open.
            if (Save())
            {
                ((MainForm)MdiParent).RefreshForms(RefreshType.BalanceSettings);
                Close();
            }
        }

        #endregion 

        #region btnCancel_Click

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region deleteToolStripButton_Click

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        #endregion 

        
        // Methods

        #region IRefreshable Members

        void IRefreshable.Refresh()
        {
            try
            {
                // The account picker buttons can be used only while Program.FileIsOpen is true.
                btnLike.Enabled = Program.FileIsOpen;
                btnBetweenFrom.Enabled = Program.FileIsOpen;
                btnBetweenTo.Enabled = Program.FileIsOpen;
                btnIn.Enabled = Program.FileIsOpen;
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region DeleteLines

        private void DeleteLines()
        {
            // No is the default button, so pressing Enter keeps the rows.
            DialogResult result = MessageBox.Show(this, Properties.Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // Rows are removed through the grid, whose binding source points at
                // _balanceParams; false skips the grid's own confirmation, since the user was just
                // asked.
                ugParameters.DeleteSelectedRows(false);
            }
        }

        #endregion

        #region ActiveDeactiveToolStrip

        private void ActiveDeactiveToolStrip()
        {
            // The menu item mirrors the toolbar button; both are enabled only when at least one
            // grid row is selected.
            var enabled = ugParameters.Selected.Rows.Count > 0;
            _deleteToolStripButton.Enabled = enabled;
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
        }

        #endregion 
        
        #region TextBox_KeyUp

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter turns the typed text into rows; other keys do nothing here.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                var currentControl = (TextBox)sender;
                TextBox secondControl = null;

                var type = ((ClauseTypeString) cbType.SelectedItem).Type;
                var sens = ((SensTypeString) cbSens.SelectedItem).Type;

                switch (type)
                {
                    case ClauseType.Like:
                        var paramLike = new BalanceSettingsParameter(type, sens);
                        paramLike.AddValue(currentControl.Text);

                        // Blank text returns before anything is added, and the boxes keep their
                        // text.
                        if (String.IsNullOrWhiteSpace(currentControl.Text)) return;
                        
                        _balanceParams.Add(paramLike);
                        break;
                    case ClauseType.Between:
                        var paramBetween = new BalanceSettingsParameter(type, sens);
                        // Values are stored in from-to order whichever box Enter was pressed in;
                        // e.g. Enter in the To box with From holding 401 and To holding 409 still
                        // stores 401, then 409.
                        if (currentControl == tbBetweenFrom)
                        {
                            secondControl = tbBetweenTo;
                            paramBetween.AddValue(currentControl.Text);
                            paramBetween.AddValue(secondControl.Text);
                        }
                        else
                        {
                            secondControl = tbBetweenFrom;
                            paramBetween.AddValue(secondControl.Text);
                            paramBetween.AddValue(currentControl.Text);
                        }

                        // Both bounds must be filled; otherwise nothing is added and both boxes
                        // keep their text.
                        if (String.IsNullOrWhiteSpace(currentControl.Text) ||
                            String.IsNullOrWhiteSpace((secondControl.Text))) return;
                        
                        _balanceParams.Add(paramBetween);
                        break;
                    case ClauseType.In:
                        if (String.IsNullOrWhiteSpace(currentControl.Text)) return;
                        
                        // Several accounts may be typed comma separated: "401, ,411" gives two
                        // rows, 401 and 411, because the blank piece is skipped and each value is
                        // trimmed.
                        var values = currentControl.Text.Split(new[] {','});
                        foreach (var value in values)
                        {
                            if (String.IsNullOrWhiteSpace(value)) continue;

                            var paramIn = new BalanceSettingsParameter(type, sens);
                            paramIn.AddValue(value.Trim());
                            _balanceParams.Add(paramIn);
                        }
                        break;
                }

                // The new rows went into the plain list behind the grid, so the grid must be
                // rebound to show them.
                RefreshGrid();

                currentControl.Text = String.Empty;
                if (secondControl != null)
                {
                    secondControl.Text = String.Empty;
                }

                // After a Between entry, focus returns to the From box for the next pair.
                if (currentControl == tbBetweenFrom || currentControl == tbBetweenTo)
                {
                    tbBetweenFrom.Focus();
                }
            }
        }

        #endregion

        #region Button_Click

        /// <summary>
        /// sender is the target text box; a cancelled dialog leaves its text unchanged.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            using (var form = new GeneralAccountsDialog(GeneralAccountsDialogOpenMode.Balance))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var currentControl = (TextBox)sender;
                    currentControl.Text = form.GeneralAccount.CG_Num;
                    currentControl.Focus();
                }
            }
        }

        #endregion 

        #region RefreshGrid

        private void RefreshGrid()
        {
            // Reassigning the data source and calling DataBind makes the grid show rows added to
            // _balanceParams, since a List raises no change events.
            balanceSettingsParameterGABindingSource.DataSource = _balanceParams;
            ugParameters.DataBind();
            ugParameters.Refresh();
        }

        #endregion

        #region SaveBalanceSection

        /// <summary>
        /// Returns true only when everything was written without an exception; any exception is
        /// shown to the user and yields false.
        /// </summary>
        private bool Save()
        {
            var saved = false;

            try
            {
                // The settings are read again so that only this section's general accounts are
                // replaced; if the section is not found, the file is still written back with that
                // section untouched.
                _settings = BalanceSettings.Deserialize(_model, _balance);
                var clauses = GetClauses(_balanceParams);
                var section = _settings.FindSection(_section);
                if (section != null)
                {
                    if (section.Parameters == null) section.Parameters = new Parameters();
                    section.Parameters.GeneralAccounts = clauses;
                }

                BalanceSettings.Serialize(_settings, _model, _balance);

                // Copying to the other files happens after the main file is written, so an
                // exception there makes Save return false although the main file is already saved.
                if (Properties.Settings.Default.SaveOtherLanguages)
                {
                    SaveOtherLanguages(clauses);
                }

                saved = true;
            }
            catch (Exception ex)
            {
                saved = false;
                Program.ShowExceptions(this, ex);
            }

            return saved;
        }

        /// <summary>
        /// Scans the *.xml files in the model's folder under the settings path, skipping the file
        /// being edited.
        /// </summary>
        private void SaveOtherLanguages(List<Clause> generalAccounts)
        {
            var settingsPath = Properties.Settings.Default.SettingsPath;
            var balanceFolderName = Properties.Settings.Default.BalanceFolderName;
            var path = PathUtils.GetFullPath(settingsPath + @"\" + balanceFolderName + @"\" + _model);
            var di = new System.IO.DirectoryInfo(path);
            var files = di.GetFiles("*.xml").ToList();

            foreach (var file in files.Where(f => f.Name != _balance))
            {
                var settings = BalanceSettings.Deserialize(_model, file.Name);
                // Only files whose settings Id equals the current one are changed; each gets the
                // same clause list in its matching section and is written back under its own name.
                if (settings.Id == _settings.Id)
                {
                    var section = settings.FindSection(_section);
                    if (section != null)
                    {
                        if (section.Parameters == null) section.Parameters = new Parameters();
                        section.Parameters.GeneralAccounts = generalAccounts;
                    }

                    BalanceSettings.Serialize(settings, _model, file.Name);
                }
            }
        }

        #endregion

        #region GetBalanceParameters

        /// <summary>
        /// Expands stored clauses into grid rows: Like and In give one row per value, and Between
        /// gives one row per consecutive pair.
        /// </summary>
        private List<BalanceSettingsParameter> GetBalanceParameters(List<Clause> clauses)
        {
            var parameters = new List<BalanceSettingsParameter>();
            foreach (var clause in clauses)
            {
                switch (clause.Type)
                {
                    case ClauseType.Like:
                        foreach (var value in clause.Values)
                        {
                            var parameter = new BalanceSettingsParameter(clause.Type, clause.Sens);
                            parameter.AddValue(value);
                            parameters.Add(parameter);
                        }
                        break;
                    case ClauseType.Between:
                        // Values are read two at a time, so a Between clause holding a, b, c, d
                        // gives rows (a, b) and (c, d).
                        for (var i = 0; i < clause.Values.Count; i = i + 2)
                        {
                            var parameter = new BalanceSettingsParameter(clause.Type, clause.Sens);
                            parameter.AddValue(clause.Values[i]);
                            parameter.AddValue(clause.Values[i+1]);
                            parameters.Add(parameter);
                        }
                        break;
                    case ClauseType.In:
                        foreach (var value in clause.Values)
                        {
                            var parameter = new BalanceSettingsParameter(clause.Type, clause.Sens);
                            parameter.AddValue(value);
                            parameters.Add(parameter);
                        }
                        break;
                }
            }

            return parameters;
        }
        #endregion

        #region GetClauses

        /// <summary>
        /// Regroups rows into clauses with each row's type and sens, appending each row's values in
        /// list order.
        /// </summary>
        private List<Clause> GetClauses(List<BalanceSettingsParameter> parameters)
        {
            var clauses = new List<Clause>();
            foreach (var param in parameters)
            {
                var clause = new Clause();
                clause.Type = param.GetClauseType();
                clause.Sens = param.GetSensType();
                // When IndexOf finds a clause in the list equal to the new one, this row's values
                // are appended to that clause instead of adding the new one.
                var index = clauses.IndexOf(clause);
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
                    if (clause.Values == null) clause.Values = new List<string>();
                    clause.Values.AddRange(param.GetValues());
                }
            }

            return clauses;
        }

        #endregion
    }
}
