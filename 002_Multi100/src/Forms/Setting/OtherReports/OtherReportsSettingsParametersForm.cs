/*
 * Edits the general-account filter parameters of one report section, loaded from and saved back to
 * the XML settings of a model and report. On Load, the section's stored clauses are expanded into
 * one grid row per value or range, held in _otherReportsParams. Pressing Enter in an input box
 * adds rows, and the delete menu or the main form's toolbar button removes them. On OK, Save
 * re-reads the settings file, regroups the rows into clauses by type and sens, writes them back,
 * and can copy them into every sibling file that shares the settings Id. Activated and Deactivate
 * attach and detach the shared toolbar button so only the active form responds to it.
 */
namespace Multi_100.Forms.Setting.OtherReports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Multi_100.Classes;
    using Multi_100.Classes.OtherReports;
    using Multi_100.Enums;
    using Multi_100.Forms.Sage;
    using Multi_100.Properties;
    using Multi_100.UserControls;
    using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;
    using Pro;

    public partial class OtherReportsSettingsParametersForm : Form, IRefreshable
    {
        #region Fields

        /// <summary>
        /// View mode makes the form read-only. Load disables the editing controls and turns Cancel
        /// into a Close button.
        /// </summary>
        private FormOpenMode _mode;
        private String _model;
        private String _otherReports;
        private Section _section;
        /// <summary>
        /// Settings read at construction. Save replaces this with a fresh read, so edits made to
        /// the file since opening are kept.
        /// </summary>
        private OtherReportsSettings _settings;
        /// <summary>
        /// One entry per grid row. Each Like or In entry holds one value, and each Between entry
        /// holds a from/to pair. The grid is bound to this list.
        /// </summary>
        private List<OtherReportsSettingsParameter> _otherReportsParams;
        /// <summary>
        /// Belongs to the main MDI form and is shared by its children. It is set in Load and must
        /// be set before Activated uses it.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        #endregion

        #region Constructors

        /// <summary>
        /// The chained private constructor runs first, so _settings is already loaded when the
        /// section is looked up. _section ends up null when no section in the file has the given
        /// Id.
        /// </summary>
        public OtherReportsSettingsParametersForm(OtherReportsSettingsForm parentForm, Section section, FormOpenMode mode) : this(parentForm, mode)
        {
            InitializeComponent();

            this._section = this._settings.Sections.Where(s => s.Id == section.Id).FirstOrDefault();
        }

        /// <summary>
        /// Reads the model and report names from the parent form, then deserializes that settings
        /// file once for the lifetime of the form.
        /// </summary>
        private OtherReportsSettingsParametersForm(OtherReportsSettingsForm parentForm, FormOpenMode mode)
        {
            this._mode = mode;

            this._model = parentForm.Model;
            this._otherReports = parentForm.OtherReports;
            this._settings = OtherReportsSettings.Deserialize(this._model, this._otherReports);

            this._otherReportsParams = new List<OtherReportsSettingsParameter>();
        }

        #endregion

        #region Properties

        public String Model
        {
            get { return this._model; }
        }

        public String OtherReports
        {
            get { return this._otherReports; }
        }

        public Section Section
        {
            get { return this._section; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Setting SelectedIndex on both combos raises their SelectedIndexChanged handlers, so the
        /// Like panel becomes visible before any stored rows are bound.
        /// </summary>
        private void OtherReportsSettingsParametersForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            UserSettings.LoadFormUserSettings(this);

            if (this._mode == FormOpenMode.View)
            {
                this.gbGA.Enabled = false;

                this.btnOK.Visible = false;
                this.btnCancel.Text = Resources.ButtonCloseString;
                this.btnCancel.Appearance.Image = Resources.CloseImage;
            }

            // Casts MdiParent to MainForm, so the form has to be opened as a child of the main
            // window.
            this._deleteToolStripButton = ((MainForm)this.MdiParent).DeleteToolStripButton;

            var name = this._section.Description;

            if (!String.IsNullOrWhiteSpace(this._section.Tree))
            {
                name = String.Format(Resources.OtherReportsSettingsSectionDescriptionFormat, this._section.Tree, this._section.Description);
            }

            // Fills the {0}, {1} and {2} placeholders of the caption set by the designer.
            this.Text = String.Format(this.Text, name, this._model, this._settings);

            this.cbType.Items.Add(new ClauseTypeString(ClauseType.Like));
            this.cbType.Items.Add(new ClauseTypeString(ClauseType.Between));
            this.cbType.Items.Add(new ClauseTypeString(ClauseType.In));
            this.cbType.SelectedIndex = 0;

            this.cbSens.Items.Add(new SensTypeString(SensType.Both));
            this.cbSens.Items.Add(new SensTypeString(SensType.Debit));
            this.cbSens.Items.Add(new SensTypeString(SensType.Credit));
            this.cbSens.SelectedIndex = 0;

            // A section with no Parameters keeps the empty list created in the constructor, and
            // the grid opens empty.
            if (this._section.Parameters != null)
            {
                this._otherReportsParams = this.GetOtherReportsParameters(this._section.Parameters.GeneralAccounts);
            }

            this.RefreshGrid();

            ((IRefreshable)this).Refresh();
        }

        private void OtherReportsSettingsParametersForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        /// <summary>
        /// Subscribes on every activation and unsubscribes on every deactivation, so the shared
        /// button's Click reaches only this form while it is active.
        /// </summary>
        private void OtherReportsSettingsParametersForm_Activated(object sender, EventArgs e)
        {
            this._deleteToolStripButton.Click += this.deleteToolStripButton_Click;

            this.ActiveDeactiveToolStrip();
        }

        private void OtherReportsSettingsParametersForm_Deactivate(object sender, EventArgs e)
        {
            this._deleteToolStripButton.Click -= this.deleteToolStripButton_Click;
            this._deleteToolStripButton.Enabled = false;
        }

        /// <summary>
        /// The three panels share one location, and exactly one is shown for the selected clause
        /// type.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var type = ((ClauseTypeString)this.cbType.SelectedItem).Type;

            switch (type)
            {
                case ClauseType.Like:
                    this.pnlLike.Visible = true;
                    this.pnlBetween.Visible = false;
                    this.pnlIn.Visible = false;
                    break;
                case ClauseType.Between:
                    this.pnlLike.Visible = false;
                    this.pnlBetween.Visible = true;
                    this.pnlIn.Visible = false;
                    break;
                case ClauseType.In:
                    this.pnlLike.Visible = false;
                    this.pnlBetween.Visible = false;
                    this.pnlIn.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Moves the cursor to the input box for the current clause type. In the Between case that
        /// is the "to" box.
        /// </summary>
        private void cbSens_SelectedIndexChanged(object sender, EventArgs e)
        {
            var type = ((ClauseTypeString)this.cbType.SelectedItem).Type;

            switch (type)
            {
                case ClauseType.Like:
                    this.tbLike.Focus();
                    break;
                case ClauseType.Between:
                    this.tbBetweenTo.Focus();
                    break;
                case ClauseType.In:
                    this.tbIn.Focus();
                    break;
            }
        }

        private void ugParameters_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            this.ActiveDeactiveToolStrip();
        }

        private void tbLike_KeyUp(object sender, KeyEventArgs e)
        {
            this.TextBox_KeyUp(sender, e);
        }

        private void tbBetweenFrom_KeyUp(object sender, KeyEventArgs e)
        {
            this.TextBox_KeyUp(sender, e);
        }

        private void tbBetweenTo_KeyUp(object sender, KeyEventArgs e)
        {
            this.TextBox_KeyUp(sender, e);
        }

        private void tbIn_KeyUp(object sender, KeyEventArgs e)
        {
            this.TextBox_KeyUp(sender, e);
        }

        private void btnLike_Click(object sender, EventArgs e)
        {
            this.Button_Click(this.tbLike, e);
        }

        private void btnBetweenFrom_Click(object sender, EventArgs e)
        {
            this.Button_Click(this.tbBetweenFrom, e);
        }

        private void btnBetweenTo_Click(object sender, EventArgs e)
        {
            this.Button_Click(this.tbBetweenTo, e);
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            this.Button_Click(this.tbIn, e);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DeleteLines();
        }

        /// <summary>
        /// Other forms are refreshed and this one closed only when Save succeeds. On failure the
        /// form stays open with its rows.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                ((MainForm)this.MdiParent).RefreshForms(RefreshType.OtherReportsSettings);

                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            this.DeleteLines();
        }

        #endregion

        #region IRefreshable Members

        /// <summary>
        /// The "..." browse buttons open the account picker, so they are enabled only while
        /// Program.FileIsOpen is true.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                this.btnLike.Enabled = Program.FileIsOpen;
                this.btnBetweenFrom.Enabled = Program.FileIsOpen;
                this.btnBetweenTo.Enabled = Program.FileIsOpen;
                this.btnIn.Enabled = Program.FileIsOpen;
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The question defaults to No. Passing false to DeleteSelectedRows keeps the grid from
        /// showing a second prompt of its own.
        /// </summary>
        private void DeleteLines()
        {
            var result = MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (result == DialogResult.Yes)
            {
                this.ugParameters.DeleteSelectedRows(false);
            }
        }

        /// <summary>
        /// The toolbar button and the context menu item are enabled together, and only while at
        /// least one grid row is selected.
        /// </summary>
        private void ActiveDeactiveToolStrip()
        {
            var enabled = this.ugParameters.Selected.Rows.Count > 0;

            this._deleteToolStripButton.Enabled = enabled;
            this.deleteToolStripMenuItem.Enabled = this._deleteToolStripButton.Enabled;
        }

        /// <summary>
        /// Acts only on Enter. It builds rows from the selected clause type and sens, then
        /// refreshes the grid and clears the input.
        /// </summary>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                var textBox = (TextBox)sender;
                TextBox textBoxTo = null;

                var type = ((ClauseTypeString)this.cbType.SelectedItem).Type;
                var sens = ((SensTypeString)this.cbSens.SelectedItem).Type;

                switch (type)
                {
                    // The value is added before the blank check, but a blank entry returns before
                    // the parameter reaches the list.
                    case ClauseType.Like:
                        var paramLike = new OtherReportsSettingsParameter(type, sens);
                        paramLike.AddValue(textBox.Text);

                        if (String.IsNullOrWhiteSpace(textBox.Text))
                        {
                            return;
                        }

                        this._otherReportsParams.Add(paramLike);

                        break;
                    // Values are always stored as from then to, whichever box had Enter pressed.
                    // Both boxes must be filled, or nothing is added.
                    case ClauseType.Between:
                        var paramBetween = new OtherReportsSettingsParameter(type, sens);

                        if (textBox == this.tbBetweenFrom)
                        {
                            textBoxTo = this.tbBetweenTo;

                            paramBetween.AddValue(textBox.Text);
                            paramBetween.AddValue(textBoxTo.Text);
                        }
                        else
                        {
                            textBoxTo = this.tbBetweenFrom;

                            paramBetween.AddValue(textBoxTo.Text);
                            paramBetween.AddValue(textBox.Text);
                        }

                        if (String.IsNullOrWhiteSpace(textBox.Text) || String.IsNullOrWhiteSpace(textBoxTo.Text))
                        {
                            return;
                        }

                        this._otherReportsParams.Add(paramBetween);

                        break;
                    // A comma list becomes one row per piece, each trimmed. For example, "401,
                    // 411" adds two rows, "401" and "411".
                    case ClauseType.In:
                        if (String.IsNullOrWhiteSpace(textBox.Text))
                        {
                            return;
                        }

                        var values = textBox.Text.Split(new[] { ',' });

                        foreach (var value in values)
                        {
                            var paramIn = new OtherReportsSettingsParameter(type, sens);
                            paramIn.AddValue(value.Trim());

                            this._otherReportsParams.Add(paramIn);
                        }

                        break;
                }

                // Clearing and refocusing happen only after an entry has been added. Every
                // blank-input case returned earlier and leaves the text in place.
                this.RefreshGrid();

                textBox.Text = String.Empty;

                if (textBoxTo != null)
                {
                    textBoxTo.Text = String.Empty;
                }

                // After a range is added, the cursor returns to the "from" box, ready for the next
                // range.
                if (textBox == this.tbBetweenFrom || textBox == this.tbBetweenTo)
                {
                    this.tbBetweenFrom.Focus();
                }
            }
        }

        /// <summary>
        /// Sender is the target text box, passed in by the per-button wrappers rather than the
        /// clicked button. The chosen account number goes into that box only when the dialog
        /// returns OK.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            using (var form = new GeneralAccountsDialog(GeneralAccountsDialogOpenMode.All))
            {
                var result = form.ShowDialog(this);

                if (result == DialogResult.OK)
                {
                    var textBox = (TextBox)sender;

                    textBox.Text = form.GeneralAccount.CG_Num;
                    textBox.Focus();
                }
            }
        }

        /// <summary>
        /// The list is reassigned and rebound because a plain List raises no change events. Without
        /// this, rows added to _otherReportsParams would not appear in the grid.
        /// </summary>
        private void RefreshGrid()
        {
            this.otherReportsSettingsParameterGABindingSource.DataSource = this._otherReportsParams;
            this.ugParameters.DataBind();
            this.ugParameters.Refresh();
        }

        /// <summary>
        /// Returns true only if the file was written, and the sibling files too when
        /// SaveOtherLanguages runs. Any exception is shown to the user and gives false.
        /// </summary>
        private Boolean Save()
        {
            Boolean result = false;

            try
            {
                this._settings = OtherReportsSettings.Deserialize(this._model, this._otherReports);

                var clauses = this.GetClauses(this._otherReportsParams);

                // The section is found again by Id in the freshly read settings. If it is missing,
                // the file is rewritten with no change to its sections.
                var section = this._settings.Sections.Where(s => s.Id == this._section.Id).FirstOrDefault();

                if (section != null)
                {
                    if (section.Parameters == null)
                    {
                        section.Parameters = new Parameters();
                    }

                    // This replaces the whole GeneralAccounts list, so rows deleted in the grid
                    // disappear from the file.
                    section.Parameters.GeneralAccounts = clauses;
                }

                OtherReportsSettings.Serialize(this._settings, this._model, this._otherReports);

                if (Settings.Default.SaveOtherLanguages)
                {
                    this.SaveOtherLanguages(clauses);
                }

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
        /// Scans every *.xml file in the model's folder except the current one. Only files whose
        /// settings Id matches the current settings get the same clauses, written into the section
        /// with the same Id.
        /// </summary>
        private void SaveOtherLanguages(List<Clause> generalAccounts)
        {
            var settingsModelPath = PathUtils.GetFullPath(Settings.Default.SettingsPath + @"\" + Settings.Default.OtherReportsFolderName + @"\" + this._model);

            var dir = new DirectoryInfo(settingsModelPath);

            var files = dir.GetFiles(@"*.xml").ToList();

            var otherFiles = files.Where(f => f.Name != this._otherReports);

            foreach (var file in otherFiles)
            {
                var otherSettings = OtherReportsSettings.Deserialize(this._model, file.Name);

                if (otherSettings.Id == this._settings.Id)
                {
                    var section = otherSettings.Sections.Where(s => s.Id == this._section.Id).FirstOrDefault();

                    if (section != null)
                    {
                        if (section.Parameters == null)
                        {
                            section.Parameters = new Parameters();
                        }

                        section.Parameters.GeneralAccounts = generalAccounts;
                    }

                    // A matching file is rewritten even when it has no section with this Id.
                    OtherReportsSettings.Serialize(otherSettings, this._model, file.Name);
                }
            }
        }

        /// <summary>
        /// Expands stored clauses into grid rows. A Like or In clause with values [A, B] gives two
        /// one-value rows. A Between clause is read two values at a time, so it expects an even
        /// count: [401, 409, 411, 419] gives the ranges 401–409 and 411–419.
        /// </summary>
        private List<OtherReportsSettingsParameter> GetOtherReportsParameters(List<Clause> clauses)
        {
            var otherReportsParams = new List<OtherReportsSettingsParameter>();
            OtherReportsSettingsParameter param;

            foreach (var clause in clauses)
            {
                switch (clause.Type)
                {
                    case ClauseType.Like:
                        foreach (var value in clause.Values)
                        {
                            param = new OtherReportsSettingsParameter(clause.Type, clause.Sens);
                            param.AddValue(value);

                            otherReportsParams.Add(param);
                        }

                        break;
                    case ClauseType.Between:
                        for (int i = 0; i < clause.Values.Count; i += 2)
                        {
                            param = new OtherReportsSettingsParameter(clause.Type, clause.Sens);
                            param.AddValue(clause.Values[i]);
                            param.AddValue(clause.Values[i + 1]);

                            otherReportsParams.Add(param);
                        }

                        break;
                    case ClauseType.In:
                        foreach (var value in clause.Values)
                        {
                            param = new OtherReportsSettingsParameter(clause.Type, clause.Sens);
                            param.AddValue(value);

                            otherReportsParams.Add(param);
                        }

                        break;
                }


            }

            return otherReportsParams;
        }

        /// <summary>
        /// The reverse of GetOtherReportsParameters. Rows are grouped into one clause per type and
        /// sens, in order of first appearance, and values are appended in row order. Two Between
        /// rows with the same sens therefore produce one clause with values [from1, to1, from2,
        /// to2].
        /// </summary>
        private List<Clause> GetClauses(List<OtherReportsSettingsParameter> parameters)
        {
            var clauses = new List<Clause>();

            foreach (var otherReportsParam in parameters)
            {
                var clause = new Clause();
                clause.Type = otherReportsParam.GetClauseType();
                clause.Sens = otherReportsParam.GetSensType();

                // IndexOf compares with Clause's own equality, so whether rows merge into an
                // existing clause depends on how Clause defines Equals.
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
                    // A new clause starts with no Values list, so one is created before the row's
                    // values are appended.
                    if (clause.Values == null)
                    {
                        clause.Values = new List<String>();
                    }

                    clause.Values.AddRange(otherReportsParam.GetValues());
                }
            }

            return clauses;
        }

        #endregion
    }
}
