namespace Multi_100.Forms.Setting.Statement
{
    partial class StatementSettingsForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView tvStatementSettings;
        private Infragistics.Win.Misc.UltraButton btnConfigure;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private System.Windows.Forms.ToolTip toolTip;
        private Infragistics.Win.Misc.UltraButton btnPrint;
        private Infragistics.Win.Misc.UltraButton btnUnallocatedAccounts;
        private System.Windows.Forms.Label lblSeparator;
        private Infragistics.Win.Misc.UltraButton btnImport;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.tvStatementSettings = new System.Windows.Forms.TreeView();
            this.btnConfigure = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnUnallocatedAccounts = new Infragistics.Win.Misc.UltraButton();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // tvStatementSettings
            // 
            this.tvStatementSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvStatementSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvStatementSettings.HideSelection = false;
            this.tvStatementSettings.Location = new System.Drawing.Point(12, 12);
            this.tvStatementSettings.Name = "tvStatementSettings";
            this.tvStatementSettings.Size = new System.Drawing.Size(514, 318);
            this.tvStatementSettings.TabIndex = 0;
            this.tvStatementSettings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStatementSettings_AfterSelect);
            this.tvStatementSettings.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvStatementSettings_NodeMouseDoubleClick);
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
            // StatementSettingsForm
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
            this.Controls.Add(this.tvStatementSettings);
            this.MinimumSize = new System.Drawing.Size(450, 250);
            this.Name = "StatementSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramétrage : {0} - Compte de profits et pertes - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementSettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.StatementSettingsForm_Load);
            this.ResumeLayout(false);
        }
    }
}
