/*
 * Manages one statement model folder and its statement settings files. On Load the saved window
 * settings are applied, then ApplyMode sets up the controls for the current mode and lists the
 * statement files through FillStatements. OK checks the trimmed name, then creates the folder with
 * AddModel or moves it with RenameModel, and afterwards asks the MDI parent, which must be a
 * MainForm, to refresh its statement model views. _mode and _model are shared by every step:
 * GetModelPath builds each folder path from _model, and OpenStatementSettingsForm uses _model to
 * find a settings window that is already open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Enums;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Pro;

namespace Multi_100.Forms.Setting.Statement
{
    /// <summary>
    /// One statement model: a folder of the statement settings folder that holds one settings file
    /// per statement and language. In Add mode the model is created as a copy of the default
    /// model's files; in Modify mode it can be renamed; in every mode but Add its statements are
    /// listed and opened in the statement settings window.
    /// </summary>
    public class StatementModelForm : UnMaximizableForm
    {
        #region Champs

        /// <summary>
        /// Only the Add to Modify change after a successful OK alters the mode; View never changes.
        /// </summary>
        private FormOpenMode _mode;
        /// <summary>
        /// The folder name, updated by AddModel and RenameModel. It is also the key used to match
        /// open statement settings windows.
        /// </summary>
        private string _model;

        private System.ComponentModel.IContainer components = null;

        private GroupBox gbModel;
        private Label lblName;
        private TextBox tbName;
        private GroupBox gbStatements;
        private ListBox lbStatements;
        private Infragistics.Win.Misc.UltraButton btnConfigure;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        #endregion

        #region Constructeurs

        /// <summary>
        /// The model is the folder name; it is null in Add mode, where the user types it.
        /// </summary>
        public StatementModelForm(FormOpenMode mode, string model)
        {
            this.InitializeComponent();

            _mode = mode;
            _model = model;
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// After an add or a rename this returns the new folder name.
        /// </summary>
        public string Model
        {
            get { return _model; }
        }

        #endregion

        #region Méthodes évènementielles

        private void StatementModelForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.Multi100Icon;

            UserSettings.LoadFormUserSettings(this);

            // ApplyMode fills the title, the name box and the list only now, after the saved
            // window settings are applied.
            this.ApplyMode();
        }

        private void StatementModelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        private void lbStatements_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In Add mode the list shows the default model's files, so Configure stays off until
            // the new model exists.
            btnConfigure.Enabled = _mode != FormOpenMode.Add && lbStatements.SelectedItem != null;
        }

        private void lbStatements_DoubleClick(object sender, EventArgs e)
        {
            // Double-click obeys the same rule as the Configure button by checking whether it is
            // enabled.
            if (btnConfigure.Enabled)
            {
                this.OpenStatementSettingsForm();
            }
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            this.OpenStatementSettingsForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The trimmed name becomes the folder name, so " Test " creates or renames to "Test".
            string name = tbName.Text.Trim();

            if (string.IsNullOrEmpty(name))
            {
                // Dropping the last two characters of "Nom :" leaves "Nom" for the message.
                MessageBox.Show(this, string.Format(Resources.ErrorFieldMandatoryFormat, lblName.Text.Substring(0, lblName.Text.Length - 2)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbName.Focus();
                return;
            }

            try
            {
                if (_mode == FormOpenMode.Add)
                {
                    // If AddModel throws, the catch below runs, so the mode stays Add and no
                    // refresh happens.
                    this.AddModel(name);

                    // The new model stays open so that its statements can be configured at once.
                    _mode = FormOpenMode.Modify;
                    this.ApplyMode();
                }
                else if (_mode == FormOpenMode.Modify)
                {
                    // An unchanged name skips the folder move entirely.
                    if (name != _model)
                    {
                        this.RenameModel(name);
                    }

                    this.Close();
                }

                ((MainForm)this.MdiParent).RefreshForms(RefreshType.StatementModel);
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Sets the title, the name box and the buttons for the current mode, and lists the
        /// statements: those of the default model in Add mode (the files the new model receives),
        /// the model's own otherwise.
        /// </summary>
        private void ApplyMode()
        {
            // In Add mode _model is null, which string.Format treats as an empty string.
            this.Text = string.Format(Resources.ModelFormTextFormat, _model);

            tbName.Text = _model;
            // Only View locks the name; Add and Modify let the user edit it.
            tbName.ReadOnly = _mode == FormOpenMode.View;

            // No else branch is needed, because no mode is ever changed into View.
            if (_mode == FormOpenMode.View)
            {
                btnOK.Visible = false;
                btnCancel.Text = Resources.ButtonCloseString;
                btnCancel.Appearance.Image = Resources.CloseImage;
            }

            // In Add mode the default model's files are shown, since those are the files the new
            // model receives.
            this.FillStatements(_mode == FormOpenMode.Add ? Settings.Default.DefaultStatementModel : _model);

            btnConfigure.Enabled = _mode != FormOpenMode.Add && lbStatements.SelectedItem != null;
        }

        private void FillStatements(string model)
        {
            lbStatements.Items.Clear();

            // A missing folder leaves the list empty, so Configure stays disabled.
            DirectoryInfo directory = new DirectoryInfo(this.GetModelPath(model));
            if (!directory.Exists)
            {
                return;
            }

            List<StatementSettings> settings = new List<StatementSettings>();
            foreach (FileInfo file in directory.GetFiles("*.xml"))
            {
                // A file that cannot be read is reported and left out of the list.
                try
                {
                    // Deserialize takes the model and the file name rather than a full path.
                    settings.Add(StatementSettings.Deserialize(model, file.Name));
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }

            // Statements sharing a name are ordered by language.
            foreach (StatementSettings s in settings.OrderBy(s => s.Name).ThenBy(s => s.Language))
            {
                lbStatements.Items.Add(s);
            }

            if (lbStatements.Items.Count > 0)
            {
                // Going from -1 after Clear to 0 raises SelectedIndexChanged, which enables
                // Configure.
                lbStatements.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Creates the model folder and copies into it the files of the default model.
        /// </summary>
        private void AddModel(string name)
        {
            string path = this.GetModelPath(name);

            // An existing folder stops the add before anything is created.
            if (Directory.Exists(path))
            {
                throw new Exception(Resources.ExceptionModelAlreadyExistString);
            }

            // The folder is new and empty, so CopyTo without overwrite cannot collide with
            // existing files.
            Directory.CreateDirectory(path);

            DirectoryInfo defaultDirectory = new DirectoryInfo(this.GetModelPath(Settings.Default.DefaultStatementModel));
            // Only .xml files are copied, the same filter FillStatements uses.
            foreach (FileInfo file in defaultDirectory.GetFiles("*.xml"))
            {
                file.CopyTo(Path.Combine(path, file.Name));
            }

            // _model is set only after the copy, so the following ApplyMode titles and lists the
            // new model.
            _model = name;
        }

        /// <summary>
        /// Renames the model folder; the user's default model follows the new name.
        /// </summary>
        private void RenameModel(string name)
        {
            string path = this.GetModelPath(name);

            if (Directory.Exists(path))
            {
                throw new Exception(Resources.ExceptionModelAlreadyExistString);
            }

            // The whole folder and its files move to the new name.
            Directory.Move(this.GetModelPath(_model), path);

            // This compares against the old name, so _model must not be updated before this check.
            if (Settings.Default.DefaultUserStatementModel == _model)
            {
                Settings.Default.DefaultUserStatementModel = name;
                // Saved at once, so the new default name is persisted even if the application
                // later fails.
                Settings.Default.Save();
            }

            _model = name;
        }

        /// <summary>
        /// One settings window per model and statement file: an open one is brought forward.
        /// </summary>
        private void OpenStatementSettingsForm()
        {
            StatementSettings settings = lbStatements.SelectedItem as StatementSettings;
            if (settings == null)
            {
                return;
            }

            string statement = settings.GetFileName();

            // A window matches only when both the model and the statement file name are equal.
            Form form = this.MdiParent.MdiChildren.Where(f => f is StatementSettingsForm && ((StatementSettingsForm)f).Model == _model &&
                                                            ((StatementSettingsForm)f).Statement == statement).FirstOrDefault();

            if (form == null)
            {
                try
                {
                    form = new StatementSettingsForm(_model, statement);
                    // The new window becomes a child of the same MDI parent, which keeps it
                    // findable by the search above.
                    form.MdiParent = this.MdiParent;
                    form.Show();
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
            else
            {
                form.Activate();
            }
        }

        private string GetModelPath(string model)
        {
            // For example, a SettingsPath of "S", a StatementFolderName of "T" and the model "A"
            // give "S\T\A" before PathUtils.GetFullPath is applied.
            return PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.StatementFolderName + "\\" + model);
        }

        #endregion

        #region Code généré par le Concepteur Windows Form

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gbModel = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.gbStatements = new System.Windows.Forms.GroupBox();
            this.lbStatements = new System.Windows.Forms.ListBox();
            this.btnConfigure = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gbModel.SuspendLayout();
            this.gbStatements.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbModel
            // 
            this.gbModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModel.Controls.Add(this.lblName);
            this.gbModel.Controls.Add(this.tbName);
            this.gbModel.Location = new System.Drawing.Point(12, 12);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new System.Drawing.Size(400, 50);
            this.gbModel.TabIndex = 0;
            this.gbModel.TabStop = false;
            this.gbModel.Text = "Modèle";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 22);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Nom :";
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(94, 19);
            this.tbName.MaxLength = 100;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 20);
            this.tbName.TabIndex = 1;
            // 
            // gbStatements
            // 
            this.gbStatements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStatements.Controls.Add(this.lbStatements);
            this.gbStatements.Controls.Add(this.btnConfigure);
            this.gbStatements.Location = new System.Drawing.Point(12, 68);
            this.gbStatements.Name = "gbStatements";
            this.gbStatements.Size = new System.Drawing.Size(400, 200);
            this.gbStatements.TabIndex = 1;
            this.gbStatements.TabStop = false;
            this.gbStatements.Text = "Comptes de profits et pertes";
            // 
            // lbStatements
            // 
            this.lbStatements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatements.FormattingEnabled = true;
            this.lbStatements.Location = new System.Drawing.Point(6, 19);
            this.lbStatements.Name = "lbStatements";
            this.lbStatements.Size = new System.Drawing.Size(388, 147);
            this.lbStatements.TabIndex = 0;
            this.lbStatements.SelectedIndexChanged += new System.EventHandler(this.lbStatements_SelectedIndexChanged);
            this.lbStatements.DoubleClick += new System.EventHandler(this.lbStatements_DoubleClick);
            // 
            // btnConfigure
            // 
            this.btnConfigure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.ConfigureImage;
            this.btnConfigure.Appearance = appearance1;
            this.btnConfigure.Location = new System.Drawing.Point(299, 170);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(95, 24);
            this.btnConfigure.TabIndex = 1;
            this.btnConfigure.Text = "&Paramétrer";
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance2;
            this.btnOK.Location = new System.Drawing.Point(256, 274);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance3;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(337, 274);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // StatementModelForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 310);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.gbStatements);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimumSize = new System.Drawing.Size(350, 250);
            this.Name = "StatementModelForm";
            this.Text = "Modèle - {0}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementModelForm_FormClosing);
            this.Load += new System.EventHandler(this.StatementModelForm_Load);
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbStatements.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
