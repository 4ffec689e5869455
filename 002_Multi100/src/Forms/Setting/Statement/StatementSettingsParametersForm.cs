/*
 * Edits the general-account filters of one statement section and writes them back to the statement
 * settings XML. The public constructor loads the settings for the parent form's model and
 * statement, then finds the section in them. Load expands the section's stored clauses into one
 * editable row per value, or per from/to pair, in a list bound to the grid. Pressing Enter in a
 * value box appends rows, and the context menu or the shared toolbar delete button removes them.
 * OK regroups the rows into clauses, saves them, may copy them into sibling files with the same
 * Id, and asks the main form to refresh.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Multi_100.Classes;
using Multi_100.Classes.Statement;
using Multi_100.Enums;
using Multi_100.Forms.Sage;
using Multi_100.Properties;
using Multi_100.UserControls;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Pro;

#endregion

namespace Multi_100.Forms.Setting.Statement
{
    public partial class StatementSettingsParametersForm : Form, IRefreshable
    {
        #region Fields

        /// <summary>
        /// Only View is checked, in Load, where it makes the form read-only with a single close
        /// button.
        /// </summary>
        private FormOpenMode _mode;

        private string _model;

        /// <summary>
        /// File name of the settings file inside the model's folder; SaveOtherLanguages compares it
        /// with file names to skip this file.
        /// </summary>
        private string _statement;

        /// <summary>
        /// Section taken from _settings at construction; Save and SaveOtherLanguages pass it to
        /// FindSection to locate the matching section in freshly loaded settings.
        /// </summary>
        private Section _section;
        private StatementSettings _settings;
        /// <summary>
        /// Rows shown in the grid, each with a clause type, a sens and its values. Deleting grid
        /// rows removes items from it through the binding source, and Save turns it back into
        /// clauses.
        /// </summary>
        private List<StatementSettingsParameter> _statementParams;

        /// <summary>
        /// Delete button taken from the MDI parent's toolbar, so this form handles its Click only
        /// while it is the active form.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        #endregion
        #region Initialization

        /// <summary>
        /// The chained private constructor runs first, so _settings is already loaded when
        /// FindSection is called here.
        /// </summary>
        public StatementSettingsParametersForm(StatementSettingsForm parentForm, Section section, FormOpenMode mode)
            : this(parentForm,mode)
        {
            InitializeComponent();

            _section = _settings.FindSection(section);
        }

        /// <summary>
        /// Reads the settings file once for display; Save reads it again from disk before writing.
        /// </summary>
        private StatementSettingsParametersForm(StatementSettingsForm parentForm, FormOpenMode mode)
        {
            _mode = mode;
            _model = parentForm.Model;
            _statement = parentForm.Statement;
            _settings = StatementSettings.Deserialize(_model, _statement);
            _statementParams = new List<StatementSettingsParameter>();
        }

        #endregion
        #region Properties

        public string Model
        {
            get { return _model; }
        }

        public string Statement
        {
            get { return _statement; }
        }

        public Section Section
        {
            get { return _section; }
        }

        #endregion
        #region Form events

        private void StatementSettingsParametersForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            Classes.UserSettings.LoadFormUserSettings(this);

            // View mode disables every editing control inside the group box, hides OK and turns
            // Cancel into a close button.
            if (_mode == FormOpenMode.View)
            {
                gbGA.Enabled = false;

                btnOK.Visible = false;
                btnCancel.Text = Resources.ButtonCloseString;
                btnCancel.Appearance.Image = Resources.CloseImage;
            }

            // Assumes the form is shown as a child of MainForm; the cast fails otherwise.
            _deleteToolStripButton = ((MainForm) MdiParent).DeleteToolStripButton;

            string desc = _section.Description;

            // With a tree, the title shows it combined with the description through the resource
            // format; otherwise it shows the description alone.
            if (!string.IsNullOrWhiteSpace(_section.Tree))
            {
                desc = string.Format(Resources.StatementSettingsSectionDescriptionFormat, _section.Tree,
                                     _section.Description);
            }

            Text = string.Format(Text, desc, _model, _settings);

            cbType.Items.Add(new ClauseTypeString(ClauseType.Like));
            cbType.Items.Add(new ClauseTypeString(ClauseType.Between));
            cbType.Items.Add(new ClauseTypeString(ClauseType.In));
            // All three value panels start hidden, so selecting index 0 raises
            // SelectedIndexChanged and shows the Like panel.
            cbType.SelectedIndex = 0;

            cbSens.Items.Add(new SensTypeString(SensType.Both));
            cbSens.Items.Add(new SensTypeString(SensType.Debit));
            cbSens.Items.Add(new SensTypeString(SensType.Credit));
            cbSens.SelectedIndex = 0;

            // A section without parameters keeps the empty list created in the constructor.
            if(_section.Parameters!=null)
            {
                _statementParams = GetStatementParameters(_section.Parameters.GeneralAccounts);       
            }

            // Binds the loaded rows, then enables or disables the browse buttons depending on
            // whether a file is open.
            RefreshGrid();
            ((IRefreshable)this).Refresh();
        }

        private void StatementSettingsParametersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Classes.UserSettings.SaveFormUserSettings(this);
        }                                                   

        private void StatementSettingsParametersForm_Activated(object sender, EventArgs e)
        {
            // Subscribed on each activation and removed on deactivation, so this form's handler is
            // attached to the shared button only while the form is active.
            _deleteToolStripButton.Click += deleteToolStripButton_Click;

            // Brings the shared button in line with this form's grid selection, whatever state it
            // was left in.
            ActiveDeactiveToolStrip();
        }

        private void StatementSettingsParametersForm_Deactivate(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            // Left disabled after leaving, until the next form to handle it sets its state again.
            _deleteToolStripButton.Enabled = false;
        }

        #endregion
        #region Control events

        /// <summary>
        /// Shows only the panel for the chosen clause type; the three panels share the same
        /// location and size.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClauseType type = ((ClauseTypeString) cbType.SelectedItem).Type;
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

        /// <summary>
        /// After a sens change, moves focus to the value box of the visible panel; for Between it
        /// goes to the upper bound box.
        /// </summary>
        private void cbSens_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        private void ugParameters_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        /// <summary>
        /// Each value box forwards to TextBox_KeyUp, which reads the box from sender.
        /// </summary>
        private void tbLike_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        private void tbBetweenFrom_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        private void tbBetweenTo_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        private void tbIn_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox_KeyUp(sender, e);
        }

        /// <summary>
        /// The browse buttons pass their text box rather than themselves as sender, because
        /// Button_Click writes the chosen account into sender.
        /// </summary>
        private void btnLike_Click(object sender, EventArgs e)
        {
            Button_Click(tbLike, e);
        }

        private void btnBetweenFrom_Click(object sender, EventArgs e)
        {
            Button_Click(tbBetweenFrom, e);
        }

        private void btnBetweenTo_Click(object sender, EventArgs e)
        {
            Button_Click(tbBetweenTo, e);
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            Button_Click(tbIn, e);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form stays open when Save fails; the error has already been shown.
            if (Save())
            {
                ((MainForm) MdiParent).RefreshForms(RefreshType.StatementSettings);
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        #endregion
        #region Private methods

        /// <summary>
        /// The browse buttons are enabled only while Program.FileIsOpen is true; any exception is
        /// shown instead of propagating.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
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

        /// <summary>
        /// Asks first, with No as the default. Passing false to DeleteSelectedRows keeps the grid
        /// from showing a second prompt of its own.
        /// </summary>
        private void DeleteLines()
        {
            if (MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ugParameters.DeleteSelectedRows(false);
            }
        }

        /// <summary>
        /// With no selected row, both the toolbar button and the context menu item are disabled;
        /// the menu item copies the button's state.
        /// </summary>
        private void ActiveDeactiveToolStrip()
        {
            bool isRowSelected = ugParameters.Selected.Rows.Count > 0;

            _deleteToolStripButton.Enabled = isRowSelected;
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
        }

        /// <summary>
        /// On Enter, turns the text of the current box into rows in _statementParams, using the
        /// selected type and sens. For Between the values are always ordered from, then to,
        /// whichever box got the key: From "600" and To "699" give one row with ["600","699"].
        /// </summary>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return )
            {

                TextBox txtBox = (TextBox) sender;
                TextBox otherTextBox = null;

                ClauseType type = ((ClauseTypeString)cbType.SelectedItem).Type;
                SensType sens = ((SensTypeString)cbSens.SelectedItem).Type;

                switch (type)
                {
                    case ClauseType.Like:
                        StatementSettingsParameter newParamLike = new StatementSettingsParameter(type, sens);
                        newParamLike.AddValue(txtBox.Text);

                        if (string.IsNullOrWhiteSpace(txtBox.Text))
                            return;

                        _statementParams.Add(newParamLike);
                        break;
                    case ClauseType.Between:
                        StatementSettingsParameter newParamBetween = new StatementSettingsParameter(type, sens);
                        if (txtBox == tbBetweenFrom)
                        {
                            otherTextBox = tbBetweenTo;

                            newParamBetween.AddValue(txtBox.Text);
                            newParamBetween.AddValue(otherTextBox.Text);
                        }
                        else
                        {
                            otherTextBox = tbBetweenFrom;

                            newParamBetween.AddValue(otherTextBox.Text);
                            newParamBetween.AddValue(txtBox.Text);
                        }
                        
                        // Both bounds must be filled; otherwise nothing is added and both boxes
                        // keep their text.
                        if (string.IsNullOrWhiteSpace(txtBox.Text) || string.IsNullOrWhiteSpace(otherTextBox.Text))
                            return;

                        _statementParams.Add(newParamBetween);

                        break;
                    case ClauseType.In:
                        if (string.IsNullOrWhiteSpace(txtBox.Text))
                            return;

                        // An In entry becomes one row per comma-separated item, each trimmed:
                        // "401, 402 ,403" gives three rows, "401", "402" and "403".
                        string[] splits = txtBox.Text.Split(',');

                        foreach (string split in splits)
                        {
                            StatementSettingsParameter newParamIn = new StatementSettingsParameter(type, sens);

                            newParamIn.AddValue(split.Trim());

                            _statementParams.Add(newParamIn);
                        }
                        break;
                }

                RefreshGrid();

                // The boxes are cleared only after rows were added, because the early returns
                // above skip this part.
                txtBox.Text = string.Empty;

                if (otherTextBox != null)
                {
                    otherTextBox.Text = string.Empty;
                }

                // After a Between entry, focus goes back to the lower bound box so the next pair
                // can be typed.
                if (txtBox == tbBetweenFrom || txtBox == tbBetweenTo)
                    tbBetweenFrom.Focus();
            }
        }

        /// <summary>
        /// sender is the target text box. If the dialog is cancelled, the box is left unchanged; on
        /// OK it receives the chosen account's CG_Num and gets focus.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            using (GeneralAccountsDialog generalAccountsDialog = new GeneralAccountsDialog(GeneralAccountsDialogOpenMode.Statement))
            {
                if (generalAccountsDialog.ShowDialog(this) == DialogResult.OK)
                {
                    TextBox txtBox = (TextBox) sender;
                    txtBox.Text = generalAccountsDialog.GeneralAccount.CG_Num;
                    txtBox.Focus();
                }
            }
        }

        /// <summary>
        /// List&lt;T&gt; raises no change notifications, so the source is reassigned and the grid
        /// rebound after each change to show added rows.
        /// </summary>
        private void RefreshGrid()
        {
            statementSettingsParameterGABindingSource.DataSource = _statementParams;
            ugParameters.DataBind();
            ugParameters.Refresh();
        }

        /// <summary>
        /// Returns true when the main file and any sibling files were written. If anything throws,
        /// it shows the exception and returns false. A failure in SaveOtherLanguages comes after
        /// this file has already been serialized.
        /// </summary>
        private bool Save()
        {
            bool saved;

            try
            {
                // Reloads from disk so the write keeps the file's current content and replaces
                // only this section's general accounts.
                _settings = StatementSettings.Deserialize(_model, _statement);

                List<Clause> generalAccounts = GetClauses(_statementParams);

                Section section = _settings.FindSection(_section);

                // If the section is no longer found, the file is still written back with its
                // content unchanged.
                if (section != null)
                {
                    if (section.Parameters == null)
                    {
                        section.Parameters = new Parameters();
                    }

                    section.Parameters.GeneralAccounts = generalAccounts;   
                }

                StatementSettings.Serialize(_settings, _model, _statement);

                if (Settings.Default.SaveOtherLanguages)
                {
                    SaveOtherLanguages(generalAccounts);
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
        /// Looks in the folder SettingsPath\StatementFolderName\model. Every other XML file there
        /// whose settings Id equals this file's Id gets the same general-account clauses in its
        /// matching section.
        /// </summary>
        private void SaveOtherLanguages(List<Clause> generalAccounts)
        {
            var statementFolder = PathUtils.GetFullPath(Settings.Default.SettingsPath + @"\" + Settings.Default.StatementFolderName + @"\" + _model);

            var di = new DirectoryInfo(statementFolder);
            var files = di.GetFiles("*.xml").ToList();

            foreach (var fileInfo in files.Where(f => f.Name != _statement))
            {
                var settings = StatementSettings.Deserialize(_model, fileInfo.Name);

                // Files with a different Id are neither changed nor rewritten.
                if (settings.Id != _settings.Id)
                    continue;

                var section = settings.FindSection(_section);

                if (section != null)
                {
                    if (section.Parameters == null)
                    {
                        section.Parameters = new Parameters();
                    }

                    section.Parameters.GeneralAccounts = generalAccounts;
                }

                StatementSettings.Serialize(settings, _model, fileInfo.Name);
            }
        }

        /// <summary>
        /// Expands stored clauses into grid rows: one row per value for Like and In, one row per
        /// consecutive pair for Between. A Between clause therefore needs an even value count:
        /// ["600","699","700","799"] gives two rows, 600–699 and 700–799.
        /// </summary>
        private List<StatementSettingsParameter> GetStatementParameters(List<Clause> clauses)
        {
            List<StatementSettingsParameter> statementParams = new List<StatementSettingsParameter>();

            foreach (Clause clause in clauses)
            {
                switch (clause.Type)
                {
                    case ClauseType.Like:
                        foreach (string g in clause.Values)
                        {
                            StatementSettingsParameter param = new StatementSettingsParameter(clause.Type, clause.Sens);
                            param.AddValue(g);

                            statementParams.Add(param);
                        }
                        break;
                    case ClauseType.Between:
                        for (int i = 0; i < clause.Values.Count; i += 2)
                        {
                            StatementSettingsParameter param = new StatementSettingsParameter(clause.Type, clause.Sens);
                            param.AddValue(clause.Values[i]);
                            param.AddValue(clause.Values[i + 1]);

                            statementParams.Add(param);
                        }
                        break;
                    case ClauseType.In:
                        foreach (string g in clause.Values)
                        {
                            StatementSettingsParameter param = new StatementSettingsParameter(clause.Type, clause.Sens);
                            param.AddValue(g);

                            statementParams.Add(param);
                        }
                        break;
                }
            }

            return statementParams;
        }

        /// <summary>
        /// Works in the opposite direction from GetStatementParameters. For each row it builds a
        /// Clause from the row's type and sens, and IndexOf looks for an earlier clause equal to it
        /// under Clause's own equality. On a match, the row's values are appended to that clause,
        /// so several rows can share one clause, in row order. A Between clause then holds its
        /// pairs back to back, which GetStatementParameters reads two at a time.
        /// </summary>
        private List<Clause> GetClauses(List<StatementSettingsParameter> parameters)
        {
            List<Clause> clauses = new List<Clause>();

            foreach (StatementSettingsParameter param in parameters)
            {
                Clause clause = new Clause();
                clause.Type = param.GetClauseType();
                clause.Sens = param.GetSensType();

                int i = clauses.IndexOf(clause);

                if (i != -1)
                {
                    clause = clauses[i];
                }
                else
                {
                    clauses.Add(clause);
                }

                if (clauses.Count > 0)
                {
                    if (clause.Values == null)
                    {
                        clause.Values = new List<string>();
                    }
                    clause.Values.AddRange(param.GetValues());
                }
            }

            return clauses;
        }                           

        #endregion
    }
}
