/*
 * Shows the balance settings of one model and balance file as a tree of sections and opens the
 * windows that work on them. The constructor loads the settings once into _settings, and every
 * later step reads or changes that same object. Parameter windows and unallocated-account windows
 * become MDI siblings under this form's MdiParent, and an already open window is brought to the
 * front instead of opening a second copy. Import writes new values into _settings, saves them, and
 * can copy them to the model's other files that share the same Id. For the default balance model,
 * import stays disabled and parameter windows open read-only.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Multi_100.Classes;
using Multi_100.Classes.Balance;
using Multi_100.Enums;
using Multi_100.Forms.Sage;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Pro;
using Pro.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BalanceSettings = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings;
using Settings = Multi_100.Properties.Settings;

namespace Multi_100.Forms.Setting.Balance
{
    public class BalanceSettingsForm : UnMaximizableForm, IRefreshable
    {
        #region Champs

        /// <summary>
        /// Together, _model and _balance name the file. _balance is compared with file names in
        /// SaveOtherLanguages, so it includes its extension.
        /// </summary>
        private readonly string _model;
        private readonly string _balance;

        /// <summary>
        /// Loaded once in the constructor. Import changes this instance in place, so other methods
        /// see the imported values without loading the file again.
        /// </summary>
        private readonly BalanceSettings _settings;

        private System.ComponentModel.IContainer components;

        private TreeView tvBalanceSettings;
        private UltraButton btnConfigure;
        private UltraButton btnClose;
        private ToolTip toolTip;
        private UltraButton btnPrint;
        private UltraButton btnUnallocatedAccounts;
        private Label lblSeparator;
        private UltraButton btnImport;

        #endregion

        #region Constructeurs

        public BalanceSettingsForm(string model, string balance)
        {
            this.InitializeComponent();

            _model = model;
            _balance = balance;
            _settings = BalanceSettings.Deserialize(_model, _balance);
        }

        #endregion

        #region Propriétés

        public string Model { get { return _model; } }
        public string Balance { get { return _balance; } }

        #endregion

        #region Méthodes évènementielles

        private void BalanceSettingsForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.Multi100Icon;

            // The designer title has {0} and {1} placeholders. They are filled with the model name
            // and the settings object's string form.
            this.Text = string.Format(this.Text, _model, _settings);

            UserSettings.LoadFormUserSettings(this);

            this.BuildTreeView();
            // The designer starts btnImport disabled. It is enabled only when this model is not
            // the default model, which stays read-only.
            btnImport.Enabled = _model != Settings.Default.DefaultBalanceModel;

            ((IRefreshable)this).Refresh();
        }

        private void BalanceSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        private void tvBalanceSettings_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var configureAvailable = false;
            // Every node is tagged with a Section. Only a Configurable section enables Configure,
            // so selecting any other section turns the button back off.
            if (e.Node.Tag != null && e.Node.Tag is Section)
            {
                configureAvailable = ((Section)e.Node.Tag).Type == SectionType.Configurable;
            }

            btnConfigure.Enabled = configureAvailable;
        }

        private void tvBalanceSettings_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click on a non-configurable section does nothing, because
            // OpenBalanceSettingsParametersForm checks the section type itself.
            this.OpenBalanceSettingsParametersForm();
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            this.OpenBalanceSettingsParametersForm();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = Resources.Multi100XmlFilterString;
                // Starts in the model's own settings folder, the same folder SaveOtherLanguages
                // scans.
                ofd.InitialDirectory =
                    PathUtils.GetFullPath(
                        Settings.Default.SettingsPath + "\\" + Settings.Default.BalanceFolderName + "\\" + _model);
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        var settings = BalanceSettings.Deserialize(ofd.FileName);
                        // The chosen file's values are copied into _settings, and _settings is
                        // then written back under the current model and balance. The chosen file
                        // itself is left unchanged.
                        settings.CopySettings(_settings);
                        BalanceSettings.Serialize(_settings, _model, _balance);
                        if (Settings.Default.SaveOtherLanguages)
                        {
                            this.SaveOtherLanguages();
                        }

                        MessageBox.Show(this, Resources.InformationEndReasonNormallyString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        // If saving fails after the copy, _settings in memory already holds the
                        // imported values.
                        Program.ShowExceptions(this, ex);
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.OpenBalancePrintForm();
        }

        private void btnUnallocatedAccounts_Click(object sender, EventArgs e)
        {
            this.OpenUnallocatedGeneralAccountsForm();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region IRefreshable Members

        /// <summary>
        /// Called through an interface cast, including from Load. Unallocated accounts can only be
        /// opened while Program reports a file is open.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                btnUnallocatedAccounts.Enabled = Program.FileIsOpen;
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Top-level sections show their bare description. Deeper levels are built by BuildTreeNode
        /// and get a numbering prefix.
        /// </summary>
        private void BuildTreeView()
        {
            tvBalanceSettings.Nodes.Clear();
            foreach (var section in _settings.Sections)
            {
                var node = new TreeNode(section.Description);
                var fontStyle = FontStyle.Regular;
                // A style flag counts only when its Specified flag is also set. For example, Bold
                // and Underline both set and specified give Regular|Bold|Underline, which is
                // Bold|Underline.
                if (section.BoldSpecified && section.Bold) fontStyle |= FontStyle.Bold;
                if (section.ItalicSpecified && section.Italic) fontStyle |= FontStyle.Italic;
                if (section.UnderlineSpecified && section.Underline) fontStyle |= FontStyle.Underline;
                node.NodeFont = new Font(this.Font, fontStyle);
                node.Tag = section;
                tvBalanceSettings.Nodes.Add(node);
                this.BuildTreeNode(section, node);
            }
            tvBalanceSettings.ExpandAll();
            // This needs at least one section. With none, indexing Nodes[0] throws.
            tvBalanceSettings.TopNode = tvBalanceSettings.Nodes[0];
        }

        /// <summary>
        /// Recurses depth-first through each section's child sections, so the tree keeps the file's
        /// nesting and order.
        /// </summary>
        private void BuildTreeNode(Section parentSection, TreeNode parentNode)
        {
            foreach (var section in parentSection.Sections)
            {
                var description = section.Description;
                // Sections with blank or whitespace numbering keep their plain description.
                if (!string.IsNullOrWhiteSpace(section.Numbering))
                {
                    description = string.Format(Resources.BalanceSettingsSectionDescriptionFormat,
                        section.Numbering, section.Description);
                }

                var node = new TreeNode(description);
                var fontStyle = FontStyle.Regular;
                if (section.BoldSpecified && section.Bold) fontStyle |= FontStyle.Bold;
                if (section.ItalicSpecified && section.Italic) fontStyle |= FontStyle.Italic;
                if (section.UnderlineSpecified && section.Underline) fontStyle |= FontStyle.Underline;
                node.NodeFont = new Font(this.Font, fontStyle);
                node.Tag = section;
                parentNode.Nodes.Add(node);
                this.BuildTreeNode(section, node);
            }
        }

        private void OpenBalanceSettingsParametersForm()
        {
            var selectedNode = tvBalanceSettings.SelectedNode;
            // The cast holds because every node's Tag is a Section. This needs a selected node,
            // which a click selects before a double-click or Configure.
            var section = (Section)selectedNode.Tag;
            if (section.Type == SectionType.Configurable)
            {
                // Looks for an open window for the same model, balance and section Id, so one
                // section cannot be edited in two windows at once.
                var form =
                    MdiParent.MdiChildren.Where(
                            f =>
                                f is BalanceSettingsParametersForm &&
                                ((BalanceSettingsParametersForm)f).Model == _model &&
                                ((BalanceSettingsParametersForm)f).Balance == _balance &&
                                ((BalanceSettingsParametersForm)f).Section.Id == section.Id)
                        .FirstOrDefault();
                if (form == null)
                {
                    try
                    {
                        var mode = FormOpenMode.Modify;
                        // The default model can only be viewed, matching the disabled import
                        // button.
                        if (_model == Settings.Default.DefaultBalanceModel)
                        {
                            mode = FormOpenMode.View;
                        }

                        form = new BalanceSettingsParametersForm(this, section, mode);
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
        }

        private void OpenBalancePrintForm()
        {
            // The wait indicator is stopped on both the success and the failure path. Otherwise it
            // would stay visible after an error.
            Wait.GetInstance().Start();
            try
            {
                var settings = new PrintableBalanceSettings(_model, _balance);
                var form = new BalanceSettingsPreviewForm(settings) { MdiParent = MdiParent };
                form.Show();
                Wait.GetInstance().Stop();
            }
            catch (Exception ex)
            {
                Wait.GetInstance().Stop();
                Program.ShowExceptions(this, ex);
            }
        }

        private void OpenUnallocatedGeneralAccountsForm()
        {
            // Matches only on model and balance, so there is at most one accounts window per
            // balance file opened from here.
            var form =
                MdiParent.MdiChildren.Where(
                        f =>
                            f is GeneralAccountsForm && ((GeneralAccountsForm)f).Model == _model &&
                            ((GeneralAccountsForm)f).Balance == _balance)
                    .FirstOrDefault();
            if (form == null)
            {
                try
                {
                    form = new GeneralAccountsForm(this);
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

        private void SaveOtherLanguages()
        {
            var path =
                PathUtils.GetFullPath(
                    Settings.Default.SettingsPath + "\\" + Settings.Default.BalanceFolderName + "\\" + _model);
            var directoryInfo = new DirectoryInfo(path);
            // Every XML file in the model folder is read, except the current balance file, which
            // was just saved.
            var files = directoryInfo.GetFiles("*.xml").ToList();
            foreach (var file in files.Where(f => f.Name != _balance))
            {
                var settings = BalanceSettings.Deserialize(_model, file.Name);
                // Only files with the same settings Id are treated as other versions of this
                // balance. Each one gets _settings' values copied in and is saved under its own
                // file name.
                if (settings.Id == _settings.Id)
                {
                    _settings.CopySettings(settings);
                    BalanceSettings.Serialize(settings, _model, file.Name);
                }
            }
        }

        #endregion

        #region Méthodes redéfinies

        protected override void Dispose(bool disposing)
        {
            // The components container holds the designer-created tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code généré par le concepteur Windows Form

        /// <summary>
        /// Besides the layout, the designer makes Configure the Accept button, so Enter opens the
        /// selected section. Close is the Cancel button, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.tvBalanceSettings = new System.Windows.Forms.TreeView();
            this.btnConfigure = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnUnallocatedAccounts = new Infragistics.Win.Misc.UltraButton();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // tvBalanceSettings
            // 
            this.tvBalanceSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvBalanceSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvBalanceSettings.HideSelection = false;
            this.tvBalanceSettings.Location = new System.Drawing.Point(12, 12);
            this.tvBalanceSettings.Name = "tvBalanceSettings";
            this.tvBalanceSettings.Size = new System.Drawing.Size(514, 318);
            this.tvBalanceSettings.TabIndex = 0;
            this.tvBalanceSettings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBalanceSettings_AfterSelect);
            this.tvBalanceSettings.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvBalanceSettings_NodeMouseDoubleClick);
            // 
            // btnConfigure
            // 
            this.btnConfigure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.ConfigureImage;
            this.btnConfigure.Appearance = appearance1;
            this.btnConfigure.Enabled = false;
            this.btnConfigure.Location = new System.Drawing.Point(532, 12);
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.Size = new System.Drawing.Size(90, 24);
            this.btnConfigure.TabIndex = 1;
            this.btnConfigure.Text = "&Configurer";
            this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.CloseImage;
            this.btnClose.Appearance = appearance2;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(532, 306);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 24);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = global::Multi_100.Properties.Resources.PrintImage;
            this.btnPrint.Appearance = appearance3;
            this.btnPrint.Location = new System.Drawing.Point(532, 72);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 24);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Imprimer";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnUnallocatedAccounts
            // 
            this.btnUnallocatedAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnallocatedAccounts.Enabled = false;
            this.btnUnallocatedAccounts.Location = new System.Drawing.Point(532, 118);
            this.btnUnallocatedAccounts.Name = "btnUnallocatedAccounts";
            this.btnUnallocatedAccounts.Size = new System.Drawing.Size(90, 32);
            this.btnUnallocatedAccounts.TabIndex = 5;
            this.btnUnallocatedAccounts.Text = "Comptes &non affectés";
            this.btnUnallocatedAccounts.Click += new System.EventHandler(this.btnUnallocatedAccounts_Click);
            // 
            // lblSeparator
            // 
            this.lblSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSeparator.Location = new System.Drawing.Point(532, 106);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(90, 2);
            this.lblSeparator.TabIndex = 4;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::Multi_100.Properties.Resources.FileImportImage;
            this.btnImport.Appearance = appearance4;
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(532, 42);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(90, 24);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "&Importer";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // BalanceSettingsForm
            // 
            this.AcceptButton = this.btnConfigure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(634, 342);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lblSeparator);
            this.Controls.Add(this.btnUnallocatedAccounts);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnConfigure);
            this.Controls.Add(this.tvBalanceSettings);
            this.MinimumSize = new System.Drawing.Size(450, 250);
            this.Name = "BalanceSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramétrage : {0} - Bilan - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BalanceSettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.BalanceSettingsForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
