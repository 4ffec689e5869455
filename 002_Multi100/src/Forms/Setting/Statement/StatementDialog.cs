/*
 * Lets the user pick a statement model, then a statement name, then a language, and opens the
 * matching statement settings window as an MDI child of the owner. The choices cascade: picking a
 * model rebuilds the statement list from that model's XML files, and picking a statement rebuilds
 * the language list. The parsed files are kept in _settings, which FillStatement replaces and
 * FillLanguage and btnOK_Click read. Because of this, FillStatement must run for the current model
 * before either of those methods.
 */
using Infragistics.Win;
using Multi_100.Classes;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Pro;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Multi_100.Forms.Setting.Statement
{
    public class StatementDialog : Form, IRefreshable
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblStatement;
        private System.Windows.Forms.ComboBox cbStatement;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.GroupBox gbModel;
        private System.Windows.Forms.GroupBox gbStatement;
        private System.Windows.Forms.Label lbLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;

        /// <summary>
        /// Every statement file parsed for the selected model, one entry per file. A statement name
        /// can occur several times here, once for each language file.
        /// </summary>
        private List<StatementSettings> _settings;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblStatement = new System.Windows.Forms.Label();
            this.cbStatement = new System.Windows.Forms.ComboBox();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.gbModel = new System.Windows.Forms.GroupBox();
            this.gbStatement = new System.Windows.Forms.GroupBox();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.gbModel.SuspendLayout();
            this.gbStatement.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatement
            // 
            this.lblStatement.AutoSize = true;
            this.lblStatement.Location = new System.Drawing.Point(6, 22);
            this.lblStatement.Name = "lblStatement";
            this.lblStatement.Size = new System.Drawing.Size(82, 13);
            this.lblStatement.TabIndex = 0;
            this.lblStatement.Text = "Compte de p... :";
            // 
            // cbStatement
            // 
            this.cbStatement.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.cbStatement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatement.FormattingEnabled = true;
            this.cbStatement.Location = new System.Drawing.Point(94, 19);
            this.cbStatement.Name = "cbStatement";
            this.cbStatement.Size = new System.Drawing.Size(205, 21);
            this.cbStatement.TabIndex = 1;
            this.cbStatement.SelectedIndexChanged += new System.EventHandler(this.cbStatement_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            ((System.Windows.Forms.Control)(this.btnCancel)).Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.Image = global::Multi_100.Properties.Resources.CancelImage;
            ((Infragistics.Win.Misc.ControlBase)(this.btnCancel)).Appearance = appearance3;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((System.Windows.Forms.Control)(this.btnCancel)).Location = new System.Drawing.Point(242, 143);
            ((System.Windows.Forms.Control)(this.btnCancel)).Name = "btnCancel";
            ((System.Windows.Forms.Control)(this.btnCancel)).Size = new System.Drawing.Size(75, 24);
            ((System.Windows.Forms.Control)(this.btnCancel)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.btnCancel)).Text = "&Annuler";
            // 
            // btnOK
            // 
            ((System.Windows.Forms.Control)(this.btnOK)).Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.Image = global::Multi_100.Properties.Resources.OKImage;
            ((Infragistics.Win.Misc.ControlBase)(this.btnOK)).Appearance = appearance2;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            ((System.Windows.Forms.Control)(this.btnOK)).Location = new System.Drawing.Point(161, 143);
            ((System.Windows.Forms.Control)(this.btnOK)).Name = "btnOK";
            ((System.Windows.Forms.Control)(this.btnOK)).Size = new System.Drawing.Size(75, 24);
            ((System.Windows.Forms.Control)(this.btnOK)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.btnOK)).Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbModel
            // 
            this.cbModel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(94, 19);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(205, 21);
            this.cbModel.TabIndex = 1;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(6, 22);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(48, 13);
            this.lblModel.TabIndex = 0;
            this.lblModel.Text = "Modèle :";
            // 
            // gbModel
            // 
            this.gbModel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.gbModel.Controls.Add(this.lblModel);
            this.gbModel.Controls.Add(this.cbModel);
            this.gbModel.Location = new System.Drawing.Point(12, 12);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new System.Drawing.Size(305, 46);
            this.gbModel.TabIndex = 0;
            this.gbModel.TabStop = false;
            this.gbModel.Text = "Modèle";
            // 
            // gbStatement
            // 
            this.gbStatement.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.gbStatement.Controls.Add(this.lbLanguage);
            this.gbStatement.Controls.Add(this.cbLanguage);
            this.gbStatement.Controls.Add(this.lblStatement);
            this.gbStatement.Controls.Add(this.cbStatement);
            this.gbStatement.Location = new System.Drawing.Point(12, 64);
            this.gbStatement.Name = "gbStatement";
            this.gbStatement.Size = new System.Drawing.Size(305, 73);
            this.gbStatement.TabIndex = 1;
            this.gbStatement.TabStop = false;
            this.gbStatement.Text = "Compte de profits et pertes";
            // 
            // lbLanguage
            // 
            this.lbLanguage.AutoSize = true;
            this.lbLanguage.Location = new System.Drawing.Point(6, 49);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(49, 13);
            this.lbLanguage.TabIndex = 4;
            this.lbLanguage.Text = "Langue :";
            // 
            // cbLanguage
            // 
            this.cbLanguage.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right));
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(94, 46);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(205, 21);
            this.cbLanguage.TabIndex = 5;
            // 
            // StatementDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(329, 179);
            this.Controls.Add(this.gbStatement);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatementDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sélection d\'un compte de profits et pertes";
            this.Load += new System.EventHandler(this.StatementForm_Load);
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbStatement.ResumeLayout(false);
            this.gbStatement.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="StatementDialog" /> class.
        /// </summary>
        public StatementDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the user's default model, or the general default if the user's is not in the
        /// list. It then lists that model's statements and selects the first one, which in turn
        /// fills the language list.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            FillModel();

            cbModel.SelectedItem = Settings.Default.DefaultUserStatementModel;
            if (cbModel.SelectedItem == null)
            {
                cbModel.SelectedItem = Settings.Default.DefaultStatementModel;
            }

            FillStatement();
            if (cbStatement.Items.Count > 0)
            {
                cbStatement.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Each model change rebuilds the statement list and selects its first entry, so the
        /// language list always follows the new model.
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillStatement();
            if (cbStatement.Items.Count > 0)
            {
                cbStatement.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The first language in the rebuilt list becomes the default choice.
        /// </summary>
        private void cbStatement_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillLanguage();
            cbLanguage.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the statement chosen by model, name and language, or brings an already open window
        /// for it to the front.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string model = cbModel.SelectedItem.ToString();
            string name = (string)cbStatement.SelectedItem;
            LanguageType language = (LanguageType)cbLanguage.SelectedItem;
            // Name and language together identify one file. If several files share both, the first
            // one parsed is used.
            string statement = _settings.Where (s => s.Name == name && s.Language == language).First().GetFileName();

            // Only the owner's MDI children are searched, so the owner must be the MDI parent. A
            // match needs both the same model and the same statement file name.
            Form form = Owner.MdiChildren.Where(f => f is StatementSettingsForm && ((StatementSettingsForm)f).Model == model &&
                                                   ((StatementSettingsForm)f).Statement == statement).FirstOrDefault();

            if (form == null)
            {
                try
                {
                    form = new StatementSettingsForm(model, statement);
                    form.MdiParent = Owner;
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

        #region IRefreshable

        /// <summary>
        /// Reloads the model list and keeps the current model when it still exists; otherwise it
        /// falls back to the default model.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                string model = cbModel.SelectedItem.ToString();

                FillModel();

                if (cbModel.Items.Contains(model))
                {
                    cbModel.SelectedItem = model;
                }
                else
                {
                    cbModel.SelectedItem = Settings.Default.DefaultStatementModel;
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Private methods

        private void FillModel()
        {
            ComponentFiller.FillStatementModel(cbModel);
        }

        /// <summary>
        /// Reads every XML file in the settings folder, statement subfolder, model subfolder. A
        /// file that fails to parse is reported and skipped, so the lists only show files that
        /// loaded.
        /// </summary>
        private void FillStatement()
        {
            string model = cbModel.SelectedItem.ToString();
            string path = PathUtils.GetFullPath(Settings.Default.SettingsPath + @"\" + Settings.Default.StatementFolderName + @"\" + model);
            DirectoryInfo di = new DirectoryInfo(path);

            cbStatement.Items.Clear();

            _settings = new List<StatementSettings>();
            foreach (FileInfo fi in di.GetFiles("*.xml"))
            {
                try
                {
                    _settings.Add(StatementSettings.Deserialize(model, fi.Name));
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }

            // Names are sorted and added once each, because a statement with French and German
            // files has two entries with the same name.
            foreach (StatementSettings s in _settings.OrderBy(s => s.Name))
            {
                if (!cbStatement.Items.Contains(s.Name))
                {
                    cbStatement.Items.Add(s.Name);
                }
            }
        }

        /// <summary>
        /// Lists the languages available for the selected name in the fixed order FR, EN, DE, each
        /// at most once. For example, files for "A" in DE and FR give the list FR, DE.
        /// </summary>
        private void FillLanguage()
        {
            string name = (string)cbStatement.SelectedItem;

            cbLanguage.Items.Clear();

            List<StatementSettings> settings = _settings.Where(s => s.Name == name).ToList <StatementSettings>();

            if (settings.Where(s => s.Language == LanguageType.FR).Count() > 0)
            {
                cbLanguage.Items.Add(settings.Where(s => s.Language == LanguageType.FR).Select(s => s.Language).FirstOrDefault());
            }

            if (settings.Where(s => s.Language == LanguageType.EN).Count() > 0)
            {
                cbLanguage.Items.Add(settings.Where(s => s.Language == LanguageType.EN).Select(s => s.Language).FirstOrDefault());
            }

            if (settings.Where(s => s.Language == LanguageType.DE).Count() > 0)
            {
                cbLanguage.Items.Add(settings.Where(s => s.Language == LanguageType.DE).Select (s => s.Language).FirstOrDefault());
            }
        }

        #endregion
    }
}
