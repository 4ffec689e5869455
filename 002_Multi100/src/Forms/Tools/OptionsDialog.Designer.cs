namespace Multi_100.Forms.Tools
{
    partial class OptionsDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Général");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("TVA");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("eTVA");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Bilan");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Compte de profits et pertes");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Plan comptable");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("eCDF");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Autres états");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbGeneralFilePath = new System.Windows.Forms.GroupBox();
            this.btnSageAccounting = new Infragistics.Win.Misc.UltraButton();
            this.tbSageAccounting = new System.Windows.Forms.TextBox();
            this.lblSageAccounting = new System.Windows.Forms.Label();
            this.btnSettings = new Infragistics.Win.Misc.UltraButton();
            this.tbSettings = new System.Windows.Forms.TextBox();
            this.lblSettings = new System.Windows.Forms.Label();
            this.gbGeneralSage = new System.Windows.Forms.GroupBox();
            this.rbVersionDefault = new System.Windows.Forms.RadioButton();
            this.rbVersion15 = new System.Windows.Forms.RadioButton();
            this.tvOptions = new System.Windows.Forms.TreeView();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.gbSetting = new System.Windows.Forms.GroupBox();
            this.cbSaveOtherLanguages = new System.Windows.Forms.CheckBox();
            this.gbGeneralFreeFields = new System.Windows.Forms.GroupBox();
            this.lblFreeFieldAccountDescription = new System.Windows.Forms.Label();
            this.tbFreeFieldAccountDescription = new System.Windows.Forms.TextBox();
            this.cbUseFreeFieldAccountDescription = new System.Windows.Forms.CheckBox();
            this.gbGeneralData = new System.Windows.Forms.GroupBox();
            this.cbUseCompaniesSettingsData = new System.Windows.Forms.CheckBox();
            this.pnlVAT = new System.Windows.Forms.Panel();
            this.gbVATData = new System.Windows.Forms.GroupBox();
            this.lblVATStandardType = new System.Windows.Forms.Label();
            this.cbVATStandardType = new System.Windows.Forms.ComboBox();
            this.cbVATSituation = new System.Windows.Forms.CheckBox();
            this.gbVATRootDebit = new System.Windows.Forms.GroupBox();
            this.lblVATRootDebitExcept = new System.Windows.Forms.Label();
            this.btnVATRootDebitExceptDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnVATRootDebitExceptAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbVATRootDebitExcept = new System.Windows.Forms.ListBox();
            this.lblVATRootDebit = new System.Windows.Forms.Label();
            this.btnVATRootDebitDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnVATRootDebitAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbVATRootDebit = new System.Windows.Forms.ListBox();
            this.gbVATRootCredit = new System.Windows.Forms.GroupBox();
            this.lblVATRootCreditExcept = new System.Windows.Forms.Label();
            this.btnVATRootCreditExceptDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnVATRootCreditExceptAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbVATRootCreditExcept = new System.Windows.Forms.ListBox();
            this.lblVATRootCredit = new System.Windows.Forms.Label();
            this.btnVATRootCreditDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnVATRootCreditAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbVATRootCredit = new System.Windows.Forms.ListBox();
            this.pnlBalance = new System.Windows.Forms.Panel();
            this.gbBalanceRoot = new System.Windows.Forms.GroupBox();
            this.lblBalanceRoot = new System.Windows.Forms.Label();
            this.btnBalanceRootDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnBalanceRootAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbBalanceRoot = new System.Windows.Forms.ListBox();
            this.gbBalanceData = new System.Windows.Forms.GroupBox();
            this.lblBalanceStandardType = new System.Windows.Forms.Label();
            this.cbBalanceStandardType = new System.Windows.Forms.ComboBox();
            this.cbBalanceSituation = new System.Windows.Forms.CheckBox();
            this.pnlStatement = new System.Windows.Forms.Panel();
            this.gbStatementRoot = new System.Windows.Forms.GroupBox();
            this.lblStatementRoot = new System.Windows.Forms.Label();
            this.btnStatementRootDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnStatementRootAdd = new Infragistics.Win.Misc.UltraButton();
            this.lbStatementRoot = new System.Windows.Forms.ListBox();
            this.gbStatementData = new System.Windows.Forms.GroupBox();
            this.lblStatementStandardType = new System.Windows.Forms.Label();
            this.cbStatementStandardType = new System.Windows.Forms.ComboBox();
            this.cbStatementSituation = new System.Windows.Forms.CheckBox();
            this.pnlOtherReports = new System.Windows.Forms.Panel();
            this.gbOtherReportsData = new System.Windows.Forms.GroupBox();
            this.lblOtherReportsStandardType = new System.Windows.Forms.Label();
            this.cbOtherReportsStandardType = new System.Windows.Forms.ComboBox();
            this.cbOtherReportsSituation = new System.Windows.Forms.CheckBox();
            this.pnlETVA = new System.Windows.Forms.Panel();
            this.gbETVAFilePath = new System.Windows.Forms.GroupBox();
            this.btnETVAHistory = new Infragistics.Win.Misc.UltraButton();
            this.btnETVA = new Infragistics.Win.Misc.UltraButton();
            this.tbETVAHistory = new System.Windows.Forms.TextBox();
            this.tbETVA = new System.Windows.Forms.TextBox();
            this.lblETVA = new System.Windows.Forms.Label();
            this.lblETVAHistory = new System.Windows.Forms.Label();
            this.pnlECDF = new System.Windows.Forms.Panel();
            this.gbECDFFilePath = new System.Windows.Forms.GroupBox();
            this.btnECDFHistory = new Infragistics.Win.Misc.UltraButton();
            this.btnECDF = new Infragistics.Win.Misc.UltraButton();
            this.tbECDFHistory = new System.Windows.Forms.TextBox();
            this.tbECDF = new System.Windows.Forms.TextBox();
            this.lblECDF = new System.Windows.Forms.Label();
            this.lblECDFHistory = new System.Windows.Forms.Label();
            this.pnlCOA = new System.Windows.Forms.Panel();
            this.gbCOAData = new System.Windows.Forms.GroupBox();
            this.lblCOAStandardType = new System.Windows.Forms.Label();
            this.cbCOAStandardType = new System.Windows.Forms.ComboBox();
            this.cbCOASituation = new System.Windows.Forms.CheckBox();
            this.tbFreeFieldSubvention = new System.Windows.Forms.TextBox();
            this.cbUseFreeFieldSubvention = new System.Windows.Forms.CheckBox();
            this.btnDefault = new Infragistics.Win.Misc.UltraButton();
            this.tbVATRootDebitExcept = new Multi_100.UserControls.GeneralAccountTextBox();
            this.tbVATRootDebit = new Multi_100.UserControls.GeneralAccountTextBox();
            this.tbVATRootCreditExcept = new Multi_100.UserControls.GeneralAccountTextBox();
            this.tbVATRootCredit = new Multi_100.UserControls.GeneralAccountTextBox();
            this.tbBalanceRoot = new Multi_100.UserControls.GeneralAccountTextBox();
            this.tbStatementRoot = new Multi_100.UserControls.GeneralAccountTextBox();
            this.gbGeneralFilePath.SuspendLayout();
            this.gbGeneralSage.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.gbSetting.SuspendLayout();
            this.gbGeneralFreeFields.SuspendLayout();
            this.gbGeneralData.SuspendLayout();
            this.pnlVAT.SuspendLayout();
            this.gbVATData.SuspendLayout();
            this.gbVATRootDebit.SuspendLayout();
            this.gbVATRootCredit.SuspendLayout();
            this.pnlBalance.SuspendLayout();
            this.gbBalanceRoot.SuspendLayout();
            this.gbBalanceData.SuspendLayout();
            this.pnlStatement.SuspendLayout();
            this.gbStatementRoot.SuspendLayout();
            this.gbStatementData.SuspendLayout();
            this.pnlOtherReports.SuspendLayout();
            this.gbOtherReportsData.SuspendLayout();
            this.pnlETVA.SuspendLayout();
            this.gbETVAFilePath.SuspendLayout();
            this.pnlECDF.SuspendLayout();
            this.gbECDFFilePath.SuspendLayout();
            this.pnlCOA.SuspendLayout();
            this.gbCOAData.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(532, 408);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Annuler";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance2;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(451, 408);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbGeneralFilePath
            // 
            this.gbGeneralFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGeneralFilePath.Controls.Add(this.btnSageAccounting);
            this.gbGeneralFilePath.Controls.Add(this.tbSageAccounting);
            this.gbGeneralFilePath.Controls.Add(this.lblSageAccounting);
            this.gbGeneralFilePath.Controls.Add(this.btnSettings);
            this.gbGeneralFilePath.Controls.Add(this.tbSettings);
            this.gbGeneralFilePath.Controls.Add(this.lblSettings);
            this.gbGeneralFilePath.Location = new System.Drawing.Point(3, 3);
            this.gbGeneralFilePath.Name = "gbGeneralFilePath";
            this.gbGeneralFilePath.Size = new System.Drawing.Size(413, 81);
            this.gbGeneralFilePath.TabIndex = 0;
            this.gbGeneralFilePath.TabStop = false;
            this.gbGeneralFilePath.Text = "Chemins d'accès";
            // 
            // btnSageAccounting
            // 
            this.btnSageAccounting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSageAccounting.Location = new System.Drawing.Point(379, 49);
            this.btnSageAccounting.Name = "btnSageAccounting";
            this.btnSageAccounting.Size = new System.Drawing.Size(28, 24);
            this.btnSageAccounting.TabIndex = 5;
            this.btnSageAccounting.Text = "...";
            this.btnSageAccounting.Click += new System.EventHandler(this.btnSageAccounting_Click);
            // 
            // tbSageAccounting
            // 
            this.tbSageAccounting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSageAccounting.Location = new System.Drawing.Point(131, 50);
            this.tbSageAccounting.MaxLength = 255;
            this.tbSageAccounting.Name = "tbSageAccounting";
            this.tbSageAccounting.ReadOnly = true;
            this.tbSageAccounting.Size = new System.Drawing.Size(242, 20);
            this.tbSageAccounting.TabIndex = 4;
            // 
            // lblSageAccounting
            // 
            this.lblSageAccounting.AutoSize = true;
            this.lblSageAccounting.Location = new System.Drawing.Point(6, 53);
            this.lblSageAccounting.Name = "lblSageAccounting";
            this.lblSageAccounting.Size = new System.Drawing.Size(119, 13);
            this.lblSageAccounting.TabIndex = 3;
            this.lblSageAccounting.Text = "Sage 100 Comptabilité :";
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.Location = new System.Drawing.Point(379, 19);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(28, 24);
            this.btnSettings.TabIndex = 2;
            this.btnSettings.Text = "...";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // tbSettings
            // 
            this.tbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSettings.Location = new System.Drawing.Point(131, 21);
            this.tbSettings.MaxLength = 255;
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.ReadOnly = true;
            this.tbSettings.Size = new System.Drawing.Size(242, 20);
            this.tbSettings.TabIndex = 1;
            // 
            // lblSettings
            // 
            this.lblSettings.AutoSize = true;
            this.lblSettings.Location = new System.Drawing.Point(6, 24);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(110, 13);
            this.lblSettings.TabIndex = 0;
            this.lblSettings.Text = "Dossier paramétrage :";
            // 
            // gbGeneralSage
            // 
            this.gbGeneralSage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGeneralSage.Controls.Add(this.rbVersionDefault);
            this.gbGeneralSage.Controls.Add(this.rbVersion15);
            this.gbGeneralSage.Location = new System.Drawing.Point(3, 90);
            this.gbGeneralSage.Name = "gbGeneralSage";
            this.gbGeneralSage.Size = new System.Drawing.Size(413, 65);
            this.gbGeneralSage.TabIndex = 1;
            this.gbGeneralSage.TabStop = false;
            this.gbGeneralSage.Text = "Version des bases Sage";
            // 
            // rbVersionDefault
            // 
            this.rbVersionDefault.AutoSize = true;
            this.rbVersionDefault.Location = new System.Drawing.Point(6, 42);
            this.rbVersionDefault.Name = "rbVersionDefault";
            this.rbVersionDefault.Size = new System.Drawing.Size(220, 17);
            this.rbVersionDefault.TabIndex = 1;
            this.rbVersionDefault.TabStop = true;
            this.rbVersionDefault.Tag = "";
            this.rbVersionDefault.Text = "supérieure ou égale à v15.00 (par défaut)";
            this.rbVersionDefault.UseVisualStyleBackColor = true;
            // 
            // rbVersion15
            // 
            this.rbVersion15.AutoSize = true;
            this.rbVersion15.Location = new System.Drawing.Point(6, 19);
            this.rbVersion15.Name = "rbVersion15";
            this.rbVersion15.Size = new System.Drawing.Size(113, 17);
            this.rbVersion15.TabIndex = 0;
            this.rbVersion15.TabStop = true;
            this.rbVersion15.Tag = "";
            this.rbVersion15.Text = "inférieure à v15.00";
            this.rbVersion15.UseVisualStyleBackColor = true;
            // 
            // tvOptions
            // 
            this.tvOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.tvOptions.HideSelection = false;
            this.tvOptions.Location = new System.Drawing.Point(12, 12);
            this.tvOptions.Name = "tvOptions";
            treeNode1.Name = "General";
            treeNode1.Text = "Général";
            treeNode2.Name = "VAT";
            treeNode2.Text = "TVA";
            treeNode3.Name = "ETVA";
            treeNode3.Text = "eTVA";
            treeNode4.Name = "Balance";
            treeNode4.Text = "Bilan";
            treeNode5.Name = "Statement";
            treeNode5.Text = "Compte de profits et pertes";
            treeNode6.Name = "COA";
            treeNode6.Text = "Plan comptable";
            treeNode7.Name = "ECDF";
            treeNode7.Text = "eCDF";
            treeNode8.Name = "OtherReports";
            treeNode8.Text = "Autres états";
            this.tvOptions.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            this.tvOptions.Size = new System.Drawing.Size(170, 420);
            this.tvOptions.TabIndex = 0;
            this.tvOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOptions_AfterSelect);
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGeneral.Controls.Add(this.gbSetting);
            this.pnlGeneral.Controls.Add(this.gbGeneralFreeFields);
            this.pnlGeneral.Controls.Add(this.gbGeneralData);
            this.pnlGeneral.Controls.Add(this.gbGeneralFilePath);
            this.pnlGeneral.Controls.Add(this.gbGeneralSage);
            this.pnlGeneral.Location = new System.Drawing.Point(188, 12);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(419, 390);
            this.pnlGeneral.TabIndex = 1;
            this.pnlGeneral.Visible = false;
            // 
            // gbSetting
            // 
            this.gbSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSetting.Controls.Add(this.cbSaveOtherLanguages);
            this.gbSetting.Location = new System.Drawing.Point(3, 332);
            this.gbSetting.Name = "gbSetting";
            this.gbSetting.Size = new System.Drawing.Size(413, 55);
            this.gbSetting.TabIndex = 4;
            this.gbSetting.TabStop = false;
            this.gbSetting.Text = "Paramétrage";
            // 
            // cbSaveOtherLanguages
            // 
            this.cbSaveOtherLanguages.AutoSize = true;
            this.cbSaveOtherLanguages.Location = new System.Drawing.Point(6, 19);
            this.cbSaveOtherLanguages.Name = "cbSaveOtherLanguages";
            this.cbSaveOtherLanguages.Size = new System.Drawing.Size(394, 30);
            this.cbSaveOtherLanguages.TabIndex = 0;
            this.cbSaveOtherLanguages.Text = "La modification d'un paramétrage d'un état est répercutée sur toutes les autres\r\nlangues de l'état";
            this.cbSaveOtherLanguages.UseVisualStyleBackColor = false;
            // 
            // gbGeneralFreeFields
            // 
            this.gbGeneralFreeFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGeneralFreeFields.Controls.Add(this.tbFreeFieldSubvention);
            this.gbGeneralFreeFields.Controls.Add(this.cbUseFreeFieldSubvention);
            this.gbGeneralFreeFields.Controls.Add(this.lblFreeFieldAccountDescription);
            this.gbGeneralFreeFields.Controls.Add(this.tbFreeFieldAccountDescription);
            this.gbGeneralFreeFields.Controls.Add(this.cbUseFreeFieldAccountDescription);
            this.gbGeneralFreeFields.Location = new System.Drawing.Point(3, 209);
            this.gbGeneralFreeFields.Name = "gbGeneralFreeFields";
            this.gbGeneralFreeFields.Size = new System.Drawing.Size(413, 117);
            this.gbGeneralFreeFields.TabIndex = 3;
            this.gbGeneralFreeFields.TabStop = false;
            this.gbGeneralFreeFields.Text = "Informations libres";
            // 
            // lblFreeFieldAccountDescription
            // 
            this.lblFreeFieldAccountDescription.AutoSize = true;
            this.lblFreeFieldAccountDescription.Enabled = false;
            this.lblFreeFieldAccountDescription.Location = new System.Drawing.Point(132, 45);
            this.lblFreeFieldAccountDescription.Name = "lblFreeFieldAccountDescription";
            this.lblFreeFieldAccountDescription.Size = new System.Drawing.Size(221, 13);
            this.lblFreeFieldAccountDescription.TabIndex = 2;
            this.lblFreeFieldAccountDescription.Text = "_XX (où 'XX' représente le code ISO du pays)";
            // 
            // tbFreeFieldAccountDescription
            // 
            this.tbFreeFieldAccountDescription.Enabled = false;
            this.tbFreeFieldAccountDescription.Location = new System.Drawing.Point(26, 42);
            this.tbFreeFieldAccountDescription.Name = "tbFreeFieldAccountDescription";
            this.tbFreeFieldAccountDescription.Size = new System.Drawing.Size(100, 20);
            this.tbFreeFieldAccountDescription.TabIndex = 1;
            // 
            // cbUseFreeFieldAccountDescription
            // 
            this.cbUseFreeFieldAccountDescription.AutoSize = true;
            this.cbUseFreeFieldAccountDescription.Location = new System.Drawing.Point(6, 19);
            this.cbUseFreeFieldAccountDescription.Name = "cbUseFreeFieldAccountDescription";
            this.cbUseFreeFieldAccountDescription.Size = new System.Drawing.Size(334, 17);
            this.cbUseFreeFieldAccountDescription.TabIndex = 0;
            this.cbUseFreeFieldAccountDescription.Text = "Utiliser les informations libres de traduction des comptes généraux";
            this.cbUseFreeFieldAccountDescription.UseVisualStyleBackColor = true;
            this.cbUseFreeFieldAccountDescription.CheckedChanged += new System.EventHandler(this.cbUseFreeFieldAccountDescription_CheckedChanged);
            // 
            // gbGeneralData
            // 
            this.gbGeneralData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGeneralData.Controls.Add(this.cbUseCompaniesSettingsData);
            this.gbGeneralData.Location = new System.Drawing.Point(3, 161);
            this.gbGeneralData.Name = "gbGeneralData";
            this.gbGeneralData.Size = new System.Drawing.Size(413, 42);
            this.gbGeneralData.TabIndex = 2;
            this.gbGeneralData.TabStop = false;
            this.gbGeneralData.Text = "Données";
            // 
            // cbUseCompaniesSettingsData
            // 
            this.cbUseCompaniesSettingsData.AutoSize = true;
            this.cbUseCompaniesSettingsData.Location = new System.Drawing.Point(6, 19);
            this.cbUseCompaniesSettingsData.Name = "cbUseCompaniesSettingsData";
            this.cbUseCompaniesSettingsData.Size = new System.Drawing.Size(281, 17);
            this.cbUseCompaniesSettingsData.TabIndex = 0;
            this.cbUseCompaniesSettingsData.Text = "Utiliser les données d'identification des sociétés de {0}";
            this.cbUseCompaniesSettingsData.UseVisualStyleBackColor = true;
            // 
            // pnlVAT
            // 
            this.pnlVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVAT.Controls.Add(this.gbVATData);
            this.pnlVAT.Controls.Add(this.gbVATRootDebit);
            this.pnlVAT.Controls.Add(this.gbVATRootCredit);
            this.pnlVAT.Location = new System.Drawing.Point(188, 12);
            this.pnlVAT.Name = "pnlVAT";
            this.pnlVAT.Size = new System.Drawing.Size(419, 390);
            this.pnlVAT.TabIndex = 1;
            this.pnlVAT.Visible = false;
            // 
            // gbVATData
            // 
            this.gbVATData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVATData.Controls.Add(this.lblVATStandardType);
            this.gbVATData.Controls.Add(this.cbVATStandardType);
            this.gbVATData.Controls.Add(this.cbVATSituation);
            this.gbVATData.Location = new System.Drawing.Point(3, 301);
            this.gbVATData.Name = "gbVATData";
            this.gbVATData.Size = new System.Drawing.Size(413, 69);
            this.gbVATData.TabIndex = 3;
            this.gbVATData.TabStop = false;
            this.gbVATData.Text = "Données";
            // 
            // lblVATStandardType
            // 
            this.lblVATStandardType.AutoSize = true;
            this.lblVATStandardType.Location = new System.Drawing.Point(6, 45);
            this.lblVATStandardType.Name = "lblVATStandardType";
            this.lblVATStandardType.Size = new System.Drawing.Size(84, 13);
            this.lblVATStandardType.TabIndex = 1;
            this.lblVATStandardType.Text = "Type de norme :";
            // 
            // cbVATStandardType
            // 
            this.cbVATStandardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVATStandardType.FormattingEnabled = true;
            this.cbVATStandardType.Location = new System.Drawing.Point(96, 42);
            this.cbVATStandardType.Name = "cbVATStandardType";
            this.cbVATStandardType.Size = new System.Drawing.Size(121, 21);
            this.cbVATStandardType.TabIndex = 2;
            // 
            // cbVATSituation
            // 
            this.cbVATSituation.AutoSize = true;
            this.cbVATSituation.Location = new System.Drawing.Point(6, 19);
            this.cbVATSituation.Name = "cbVATSituation";
            this.cbVATSituation.Size = new System.Drawing.Size(174, 17);
            this.cbVATSituation.TabIndex = 0;
            this.cbVATSituation.Text = "Inclure les journaux de situation";
            this.cbVATSituation.UseVisualStyleBackColor = true;
            // 
            // gbVATRootDebit
            // 
            this.gbVATRootDebit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVATRootDebit.Controls.Add(this.lblVATRootDebitExcept);
            this.gbVATRootDebit.Controls.Add(this.tbVATRootDebitExcept);
            this.gbVATRootDebit.Controls.Add(this.btnVATRootDebitExceptDelete);
            this.gbVATRootDebit.Controls.Add(this.btnVATRootDebitExceptAdd);
            this.gbVATRootDebit.Controls.Add(this.lbVATRootDebitExcept);
            this.gbVATRootDebit.Controls.Add(this.lblVATRootDebit);
            this.gbVATRootDebit.Controls.Add(this.tbVATRootDebit);
            this.gbVATRootDebit.Controls.Add(this.btnVATRootDebitDelete);
            this.gbVATRootDebit.Controls.Add(this.btnVATRootDebitAdd);
            this.gbVATRootDebit.Controls.Add(this.lbVATRootDebit);
            this.gbVATRootDebit.Location = new System.Drawing.Point(3, 3);
            this.gbVATRootDebit.Name = "gbVATRootDebit";
            this.gbVATRootDebit.Size = new System.Drawing.Size(413, 143);
            this.gbVATRootDebit.TabIndex = 1;
            this.gbVATRootDebit.TabStop = false;
            this.gbVATRootDebit.Text = "Racines de compte pour lesquelles les écritures débitrices seront considérées comme positives";
            // 
            // lblVATRootDebitExcept
            // 
            this.lblVATRootDebitExcept.AutoSize = true;
            this.lblVATRootDebitExcept.Location = new System.Drawing.Point(6, 96);
            this.lblVATRootDebitExcept.Name = "lblVATRootDebitExcept";
            this.lblVATRootDebitExcept.Size = new System.Drawing.Size(169, 13);
            this.lblVATRootDebitExcept.TabIndex = 5;
            this.lblVATRootDebitExcept.Text = "Exceptées celles commençant par";
            // 
            // btnVATRootDebitExceptDelete
            // 
            appearance3.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootDebitExceptDelete.Appearance = appearance3;
            this.btnVATRootDebitExceptDelete.Enabled = false;
            this.btnVATRootDebitExceptDelete.Location = new System.Drawing.Point(191, 110);
            this.btnVATRootDebitExceptDelete.Name = "btnVATRootDebitExceptDelete";
            this.btnVATRootDebitExceptDelete.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootDebitExceptDelete.TabIndex = 8;
            this.btnVATRootDebitExceptDelete.Click += new System.EventHandler(this.btnVATRootDebitExceptDelete_Click);
            // 
            // btnVATRootDebitExceptAdd
            // 
            appearance4.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootDebitExceptAdd.Appearance = appearance4;
            this.btnVATRootDebitExceptAdd.Enabled = false;
            this.btnVATRootDebitExceptAdd.Location = new System.Drawing.Point(191, 84);
            this.btnVATRootDebitExceptAdd.Name = "btnVATRootDebitExceptAdd";
            this.btnVATRootDebitExceptAdd.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootDebitExceptAdd.TabIndex = 7;
            this.btnVATRootDebitExceptAdd.Click += new System.EventHandler(this.btnVATRootDebitExceptAdd_Click);
            // 
            // lbVATRootDebitExcept
            // 
            this.lbVATRootDebitExcept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVATRootDebitExcept.FormattingEnabled = true;
            this.lbVATRootDebitExcept.Location = new System.Drawing.Point(227, 81);
            this.lbVATRootDebitExcept.Name = "lbVATRootDebitExcept";
            this.lbVATRootDebitExcept.Size = new System.Drawing.Size(180, 56);
            this.lbVATRootDebitExcept.Sorted = true;
            this.lbVATRootDebitExcept.TabIndex = 9;
            this.lbVATRootDebitExcept.SelectedIndexChanged += new System.EventHandler(this.lbVATRootDebitExcept_SelectedIndexChanged);
            // 
            // lblVATRootDebit
            // 
            this.lblVATRootDebit.AutoSize = true;
            this.lblVATRootDebit.Location = new System.Drawing.Point(6, 34);
            this.lblVATRootDebit.Name = "lblVATRootDebit";
            this.lblVATRootDebit.Size = new System.Drawing.Size(78, 13);
            this.lblVATRootDebit.TabIndex = 0;
            this.lblVATRootDebit.Text = "Commence par";
            // 
            // btnVATRootDebitDelete
            // 
            appearance5.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootDebitDelete.Appearance = appearance5;
            this.btnVATRootDebitDelete.Enabled = false;
            this.btnVATRootDebitDelete.Location = new System.Drawing.Point(191, 48);
            this.btnVATRootDebitDelete.Name = "btnVATRootDebitDelete";
            this.btnVATRootDebitDelete.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootDebitDelete.TabIndex = 3;
            this.btnVATRootDebitDelete.Click += new System.EventHandler(this.btnVATRootDebitDelete_Click);
            // 
            // btnVATRootDebitAdd
            // 
            appearance6.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootDebitAdd.Appearance = appearance6;
            this.btnVATRootDebitAdd.Enabled = false;
            this.btnVATRootDebitAdd.Location = new System.Drawing.Point(191, 22);
            this.btnVATRootDebitAdd.Name = "btnVATRootDebitAdd";
            this.btnVATRootDebitAdd.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootDebitAdd.TabIndex = 2;
            this.btnVATRootDebitAdd.Click += new System.EventHandler(this.btnVATRootDebitAdd_Click);
            // 
            // lbVATRootDebit
            // 
            this.lbVATRootDebit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVATRootDebit.FormattingEnabled = true;
            this.lbVATRootDebit.Location = new System.Drawing.Point(227, 19);
            this.lbVATRootDebit.Name = "lbVATRootDebit";
            this.lbVATRootDebit.Size = new System.Drawing.Size(180, 56);
            this.lbVATRootDebit.Sorted = true;
            this.lbVATRootDebit.TabIndex = 4;
            this.lbVATRootDebit.SelectedIndexChanged += new System.EventHandler(this.lbVATRootDebit_SelectedIndexChanged);
            // 
            // gbVATRootCredit
            // 
            this.gbVATRootCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVATRootCredit.Controls.Add(this.lblVATRootCreditExcept);
            this.gbVATRootCredit.Controls.Add(this.tbVATRootCreditExcept);
            this.gbVATRootCredit.Controls.Add(this.btnVATRootCreditExceptDelete);
            this.gbVATRootCredit.Controls.Add(this.btnVATRootCreditExceptAdd);
            this.gbVATRootCredit.Controls.Add(this.lbVATRootCreditExcept);
            this.gbVATRootCredit.Controls.Add(this.lblVATRootCredit);
            this.gbVATRootCredit.Controls.Add(this.tbVATRootCredit);
            this.gbVATRootCredit.Controls.Add(this.btnVATRootCreditDelete);
            this.gbVATRootCredit.Controls.Add(this.btnVATRootCreditAdd);
            this.gbVATRootCredit.Controls.Add(this.lbVATRootCredit);
            this.gbVATRootCredit.Location = new System.Drawing.Point(3, 152);
            this.gbVATRootCredit.Name = "gbVATRootCredit";
            this.gbVATRootCredit.Size = new System.Drawing.Size(413, 143);
            this.gbVATRootCredit.TabIndex = 2;
            this.gbVATRootCredit.TabStop = false;
            this.gbVATRootCredit.Text = "Racines de compte pour lesquelles les écritures créditrices seront considérées comme positives";
            // 
            // lblVATRootCreditExcept
            // 
            this.lblVATRootCreditExcept.AutoSize = true;
            this.lblVATRootCreditExcept.Location = new System.Drawing.Point(6, 96);
            this.lblVATRootCreditExcept.Name = "lblVATRootCreditExcept";
            this.lblVATRootCreditExcept.Size = new System.Drawing.Size(169, 13);
            this.lblVATRootCreditExcept.TabIndex = 5;
            this.lblVATRootCreditExcept.Text = "Exceptées celles commençant par";
            // 
            // btnVATRootCreditExceptDelete
            // 
            appearance7.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootCreditExceptDelete.Appearance = appearance7;
            this.btnVATRootCreditExceptDelete.Enabled = false;
            this.btnVATRootCreditExceptDelete.Location = new System.Drawing.Point(191, 110);
            this.btnVATRootCreditExceptDelete.Name = "btnVATRootCreditExceptDelete";
            this.btnVATRootCreditExceptDelete.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootCreditExceptDelete.TabIndex = 8;
            this.btnVATRootCreditExceptDelete.Click += new System.EventHandler(this.btnVATRootCreditExceptDelete_Click);
            // 
            // btnVATRootCreditExceptAdd
            // 
            appearance8.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootCreditExceptAdd.Appearance = appearance8;
            this.btnVATRootCreditExceptAdd.Enabled = false;
            this.btnVATRootCreditExceptAdd.Location = new System.Drawing.Point(191, 84);
            this.btnVATRootCreditExceptAdd.Name = "btnVATRootCreditExceptAdd";
            this.btnVATRootCreditExceptAdd.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootCreditExceptAdd.TabIndex = 7;
            this.btnVATRootCreditExceptAdd.Click += new System.EventHandler(this.btnVATRootCreditExceptAdd_Click);
            // 
            // lbVATRootCreditExcept
            // 
            this.lbVATRootCreditExcept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVATRootCreditExcept.FormattingEnabled = true;
            this.lbVATRootCreditExcept.Location = new System.Drawing.Point(227, 81);
            this.lbVATRootCreditExcept.Name = "lbVATRootCreditExcept";
            this.lbVATRootCreditExcept.Size = new System.Drawing.Size(180, 56);
            this.lbVATRootCreditExcept.Sorted = true;
            this.lbVATRootCreditExcept.TabIndex = 9;
            this.lbVATRootCreditExcept.SelectedIndexChanged += new System.EventHandler(this.lbVATRootCreditExcept_SelectedIndexChanged);
            // 
            // lblVATRootCredit
            // 
            this.lblVATRootCredit.AutoSize = true;
            this.lblVATRootCredit.Location = new System.Drawing.Point(6, 34);
            this.lblVATRootCredit.Name = "lblVATRootCredit";
            this.lblVATRootCredit.Size = new System.Drawing.Size(78, 13);
            this.lblVATRootCredit.TabIndex = 0;
            this.lblVATRootCredit.Text = "Commence par";
            // 
            // btnVATRootCreditDelete
            // 
            appearance9.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootCreditDelete.Appearance = appearance9;
            this.btnVATRootCreditDelete.Enabled = false;
            this.btnVATRootCreditDelete.Location = new System.Drawing.Point(191, 48);
            this.btnVATRootCreditDelete.Name = "btnVATRootCreditDelete";
            this.btnVATRootCreditDelete.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootCreditDelete.TabIndex = 3;
            this.btnVATRootCreditDelete.Click += new System.EventHandler(this.btnVATRootCreditDelete_Click);
            // 
            // btnVATRootCreditAdd
            // 
            appearance10.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnVATRootCreditAdd.Appearance = appearance10;
            this.btnVATRootCreditAdd.Enabled = false;
            this.btnVATRootCreditAdd.Location = new System.Drawing.Point(191, 22);
            this.btnVATRootCreditAdd.Name = "btnVATRootCreditAdd";
            this.btnVATRootCreditAdd.Size = new System.Drawing.Size(30, 24);
            this.btnVATRootCreditAdd.TabIndex = 2;
            this.btnVATRootCreditAdd.Click += new System.EventHandler(this.btnVATRootCreditAdd_Click);
            // 
            // lbVATRootCredit
            // 
            this.lbVATRootCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVATRootCredit.FormattingEnabled = true;
            this.lbVATRootCredit.Location = new System.Drawing.Point(227, 19);
            this.lbVATRootCredit.Name = "lbVATRootCredit";
            this.lbVATRootCredit.Size = new System.Drawing.Size(180, 56);
            this.lbVATRootCredit.Sorted = true;
            this.lbVATRootCredit.TabIndex = 4;
            this.lbVATRootCredit.SelectedIndexChanged += new System.EventHandler(this.lbVATRootCredit_SelectedIndexChanged);
            // 
            // pnlBalance
            // 
            this.pnlBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBalance.Controls.Add(this.gbBalanceRoot);
            this.pnlBalance.Controls.Add(this.gbBalanceData);
            this.pnlBalance.Location = new System.Drawing.Point(188, 12);
            this.pnlBalance.Name = "pnlBalance";
            this.pnlBalance.Size = new System.Drawing.Size(419, 390);
            this.pnlBalance.TabIndex = 1;
            this.pnlBalance.Visible = false;
            // 
            // gbBalanceRoot
            // 
            this.gbBalanceRoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBalanceRoot.Controls.Add(this.lblBalanceRoot);
            this.gbBalanceRoot.Controls.Add(this.tbBalanceRoot);
            this.gbBalanceRoot.Controls.Add(this.btnBalanceRootDelete);
            this.gbBalanceRoot.Controls.Add(this.btnBalanceRootAdd);
            this.gbBalanceRoot.Controls.Add(this.lbBalanceRoot);
            this.gbBalanceRoot.Location = new System.Drawing.Point(3, 3);
            this.gbBalanceRoot.Name = "gbBalanceRoot";
            this.gbBalanceRoot.Size = new System.Drawing.Size(413, 81);
            this.gbBalanceRoot.TabIndex = 0;
            this.gbBalanceRoot.TabStop = false;
            this.gbBalanceRoot.Text = "Racines des comptes de bilan";
            // 
            // lblBalanceRoot
            // 
            this.lblBalanceRoot.AutoSize = true;
            this.lblBalanceRoot.Location = new System.Drawing.Point(6, 34);
            this.lblBalanceRoot.Name = "lblBalanceRoot";
            this.lblBalanceRoot.Size = new System.Drawing.Size(78, 13);
            this.lblBalanceRoot.TabIndex = 0;
            this.lblBalanceRoot.Text = "Commence par";
            // 
            // btnBalanceRootDelete
            // 
            appearance11.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnBalanceRootDelete.Appearance = appearance11;
            this.btnBalanceRootDelete.Enabled = false;
            this.btnBalanceRootDelete.Location = new System.Drawing.Point(191, 48);
            this.btnBalanceRootDelete.Name = "btnBalanceRootDelete";
            this.btnBalanceRootDelete.Size = new System.Drawing.Size(30, 24);
            this.btnBalanceRootDelete.TabIndex = 3;
            this.btnBalanceRootDelete.Click += new System.EventHandler(this.btnBalanceRootDelete_Click);
            // 
            // btnBalanceRootAdd
            // 
            appearance12.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnBalanceRootAdd.Appearance = appearance12;
            this.btnBalanceRootAdd.Enabled = false;
            this.btnBalanceRootAdd.Location = new System.Drawing.Point(191, 22);
            this.btnBalanceRootAdd.Name = "btnBalanceRootAdd";
            this.btnBalanceRootAdd.Size = new System.Drawing.Size(30, 24);
            this.btnBalanceRootAdd.TabIndex = 2;
            this.btnBalanceRootAdd.Click += new System.EventHandler(this.btnBalanceRootAdd_Click);
            // 
            // lbBalanceRoot
            // 
            this.lbBalanceRoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBalanceRoot.FormattingEnabled = true;
            this.lbBalanceRoot.Location = new System.Drawing.Point(227, 19);
            this.lbBalanceRoot.Name = "lbBalanceRoot";
            this.lbBalanceRoot.Size = new System.Drawing.Size(180, 56);
            this.lbBalanceRoot.Sorted = true;
            this.lbBalanceRoot.TabIndex = 4;
            this.lbBalanceRoot.SelectedIndexChanged += new System.EventHandler(this.lbBalanceRoot_SelectedIndexChanged);
            // 
            // gbBalanceData
            // 
            this.gbBalanceData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBalanceData.Controls.Add(this.lblBalanceStandardType);
            this.gbBalanceData.Controls.Add(this.cbBalanceStandardType);
            this.gbBalanceData.Controls.Add(this.cbBalanceSituation);
            this.gbBalanceData.Location = new System.Drawing.Point(3, 88);
            this.gbBalanceData.Name = "gbBalanceData";
            this.gbBalanceData.Size = new System.Drawing.Size(413, 69);
            this.gbBalanceData.TabIndex = 1;
            this.gbBalanceData.TabStop = false;
            this.gbBalanceData.Text = "Données";
            // 
            // lblBalanceStandardType
            // 
            this.lblBalanceStandardType.AutoSize = true;
            this.lblBalanceStandardType.Location = new System.Drawing.Point(6, 45);
            this.lblBalanceStandardType.Name = "lblBalanceStandardType";
            this.lblBalanceStandardType.Size = new System.Drawing.Size(84, 13);
            this.lblBalanceStandardType.TabIndex = 3;
            this.lblBalanceStandardType.Text = "Type de norme :";
            // 
            // cbBalanceStandardType
            // 
            this.cbBalanceStandardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBalanceStandardType.FormattingEnabled = true;
            this.cbBalanceStandardType.Location = new System.Drawing.Point(96, 42);
            this.cbBalanceStandardType.Name = "cbBalanceStandardType";
            this.cbBalanceStandardType.Size = new System.Drawing.Size(121, 21);
            this.cbBalanceStandardType.TabIndex = 4;
            // 
            // cbBalanceSituation
            // 
            this.cbBalanceSituation.AutoSize = true;
            this.cbBalanceSituation.Location = new System.Drawing.Point(6, 19);
            this.cbBalanceSituation.Name = "cbBalanceSituation";
            this.cbBalanceSituation.Size = new System.Drawing.Size(174, 17);
            this.cbBalanceSituation.TabIndex = 0;
            this.cbBalanceSituation.Text = "Inclure les journaux de situation";
            this.cbBalanceSituation.UseVisualStyleBackColor = true;
            // 
            // pnlStatement
            // 
            this.pnlStatement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStatement.Controls.Add(this.gbStatementRoot);
            this.pnlStatement.Controls.Add(this.gbStatementData);
            this.pnlStatement.Location = new System.Drawing.Point(188, 12);
            this.pnlStatement.Name = "pnlStatement";
            this.pnlStatement.Size = new System.Drawing.Size(419, 390);
            this.pnlStatement.TabIndex = 1;
            this.pnlStatement.Visible = false;
            // 
            // gbStatementRoot
            // 
            this.gbStatementRoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStatementRoot.Controls.Add(this.lblStatementRoot);
            this.gbStatementRoot.Controls.Add(this.tbStatementRoot);
            this.gbStatementRoot.Controls.Add(this.btnStatementRootDelete);
            this.gbStatementRoot.Controls.Add(this.btnStatementRootAdd);
            this.gbStatementRoot.Controls.Add(this.lbStatementRoot);
            this.gbStatementRoot.Location = new System.Drawing.Point(3, 3);
            this.gbStatementRoot.Name = "gbStatementRoot";
            this.gbStatementRoot.Size = new System.Drawing.Size(413, 81);
            this.gbStatementRoot.TabIndex = 0;
            this.gbStatementRoot.TabStop = false;
            this.gbStatementRoot.Text = "Racines des comptes de résultat";
            // 
            // lblStatementRoot
            // 
            this.lblStatementRoot.AutoSize = true;
            this.lblStatementRoot.Location = new System.Drawing.Point(6, 34);
            this.lblStatementRoot.Name = "lblStatementRoot";
            this.lblStatementRoot.Size = new System.Drawing.Size(78, 13);
            this.lblStatementRoot.TabIndex = 0;
            this.lblStatementRoot.Text = "Commence par";
            // 
            // btnStatementRootDelete
            // 
            appearance13.Image = global::Multi_100.Properties.Resources.ArrowLeftImage;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnStatementRootDelete.Appearance = appearance13;
            this.btnStatementRootDelete.Enabled = false;
            this.btnStatementRootDelete.Location = new System.Drawing.Point(191, 48);
            this.btnStatementRootDelete.Name = "btnStatementRootDelete";
            this.btnStatementRootDelete.Size = new System.Drawing.Size(30, 24);
            this.btnStatementRootDelete.TabIndex = 3;
            this.btnStatementRootDelete.Click += new System.EventHandler(this.btnStatementRootDelete_Click);
            // 
            // btnStatementRootAdd
            // 
            appearance14.Image = global::Multi_100.Properties.Resources.ArrowRightImage;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnStatementRootAdd.Appearance = appearance14;
            this.btnStatementRootAdd.Enabled = false;
            this.btnStatementRootAdd.Location = new System.Drawing.Point(191, 22);
            this.btnStatementRootAdd.Name = "btnStatementRootAdd";
            this.btnStatementRootAdd.Size = new System.Drawing.Size(30, 24);
            this.btnStatementRootAdd.TabIndex = 2;
            this.btnStatementRootAdd.Click += new System.EventHandler(this.btnStatementRootAdd_Click);
            // 
            // lbStatementRoot
            // 
            this.lbStatementRoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatementRoot.FormattingEnabled = true;
            this.lbStatementRoot.Location = new System.Drawing.Point(227, 19);
            this.lbStatementRoot.Name = "lbStatementRoot";
            this.lbStatementRoot.Size = new System.Drawing.Size(180, 56);
            this.lbStatementRoot.Sorted = true;
            this.lbStatementRoot.TabIndex = 4;
            this.lbStatementRoot.SelectedIndexChanged += new System.EventHandler(this.lbStatementRoot_SelectedIndexChanged);
            // 
            // gbStatementData
            // 
            this.gbStatementData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStatementData.Controls.Add(this.lblStatementStandardType);
            this.gbStatementData.Controls.Add(this.cbStatementStandardType);
            this.gbStatementData.Controls.Add(this.cbStatementSituation);
            this.gbStatementData.Location = new System.Drawing.Point(3, 88);
            this.gbStatementData.Name = "gbStatementData";
            this.gbStatementData.Size = new System.Drawing.Size(413, 69);
            this.gbStatementData.TabIndex = 1;
            this.gbStatementData.TabStop = false;
            this.gbStatementData.Text = "Données";
            // 
            // lblStatementStandardType
            // 
            this.lblStatementStandardType.AutoSize = true;
            this.lblStatementStandardType.Location = new System.Drawing.Point(6, 45);
            this.lblStatementStandardType.Name = "lblStatementStandardType";
            this.lblStatementStandardType.Size = new System.Drawing.Size(84, 13);
            this.lblStatementStandardType.TabIndex = 5;
            this.lblStatementStandardType.Text = "Type de norme :";
            // 
            // cbStatementStandardType
            // 
            this.cbStatementStandardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatementStandardType.FormattingEnabled = true;
            this.cbStatementStandardType.Location = new System.Drawing.Point(96, 42);
            this.cbStatementStandardType.Name = "cbStatementStandardType";
            this.cbStatementStandardType.Size = new System.Drawing.Size(121, 21);
            this.cbStatementStandardType.TabIndex = 6;
            // 
            // cbStatementSituation
            // 
            this.cbStatementSituation.AutoSize = true;
            this.cbStatementSituation.Location = new System.Drawing.Point(6, 19);
            this.cbStatementSituation.Name = "cbStatementSituation";
            this.cbStatementSituation.Size = new System.Drawing.Size(174, 17);
            this.cbStatementSituation.TabIndex = 0;
            this.cbStatementSituation.Text = "Inclure les journaux de situation";
            this.cbStatementSituation.UseVisualStyleBackColor = true;
            // 
            // pnlOtherReports
            // 
            this.pnlOtherReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOtherReports.Controls.Add(this.gbOtherReportsData);
            this.pnlOtherReports.Location = new System.Drawing.Point(188, 12);
            this.pnlOtherReports.Name = "pnlOtherReports";
            this.pnlOtherReports.Size = new System.Drawing.Size(419, 390);
            this.pnlOtherReports.TabIndex = 1;
            this.pnlOtherReports.Visible = false;
            // 
            // gbOtherReportsData
            // 
            this.gbOtherReportsData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOtherReportsData.Controls.Add(this.lblOtherReportsStandardType);
            this.gbOtherReportsData.Controls.Add(this.cbOtherReportsStandardType);
            this.gbOtherReportsData.Controls.Add(this.cbOtherReportsSituation);
            this.gbOtherReportsData.Location = new System.Drawing.Point(3, 3);
            this.gbOtherReportsData.Name = "gbOtherReportsData";
            this.gbOtherReportsData.Size = new System.Drawing.Size(413, 69);
            this.gbOtherReportsData.TabIndex = 0;
            this.gbOtherReportsData.TabStop = false;
            this.gbOtherReportsData.Text = "Données";
            // 
            // lblOtherReportsStandardType
            // 
            this.lblOtherReportsStandardType.AutoSize = true;
            this.lblOtherReportsStandardType.Location = new System.Drawing.Point(6, 45);
            this.lblOtherReportsStandardType.Name = "lblOtherReportsStandardType";
            this.lblOtherReportsStandardType.Size = new System.Drawing.Size(84, 13);
            this.lblOtherReportsStandardType.TabIndex = 1;
            this.lblOtherReportsStandardType.Text = "Type de norme :";
            // 
            // cbOtherReportsStandardType
            // 
            this.cbOtherReportsStandardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtherReportsStandardType.FormattingEnabled = true;
            this.cbOtherReportsStandardType.Location = new System.Drawing.Point(96, 42);
            this.cbOtherReportsStandardType.Name = "cbOtherReportsStandardType";
            this.cbOtherReportsStandardType.Size = new System.Drawing.Size(121, 21);
            this.cbOtherReportsStandardType.TabIndex = 2;
            // 
            // cbOtherReportsSituation
            // 
            this.cbOtherReportsSituation.AutoSize = true;
            this.cbOtherReportsSituation.Location = new System.Drawing.Point(6, 19);
            this.cbOtherReportsSituation.Name = "cbOtherReportsSituation";
            this.cbOtherReportsSituation.Size = new System.Drawing.Size(174, 17);
            this.cbOtherReportsSituation.TabIndex = 0;
            this.cbOtherReportsSituation.Text = "Inclure les journaux de situation";
            this.cbOtherReportsSituation.UseVisualStyleBackColor = true;
            // 
            // pnlETVA
            // 
            this.pnlETVA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlETVA.Controls.Add(this.gbETVAFilePath);
            this.pnlETVA.Location = new System.Drawing.Point(188, 12);
            this.pnlETVA.Name = "pnlETVA";
            this.pnlETVA.Size = new System.Drawing.Size(419, 390);
            this.pnlETVA.TabIndex = 1;
            this.pnlETVA.Visible = false;
            // 
            // gbETVAFilePath
            // 
            this.gbETVAFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbETVAFilePath.Controls.Add(this.btnETVAHistory);
            this.gbETVAFilePath.Controls.Add(this.btnETVA);
            this.gbETVAFilePath.Controls.Add(this.tbETVAHistory);
            this.gbETVAFilePath.Controls.Add(this.tbETVA);
            this.gbETVAFilePath.Controls.Add(this.lblETVA);
            this.gbETVAFilePath.Controls.Add(this.lblETVAHistory);
            this.gbETVAFilePath.Location = new System.Drawing.Point(3, 3);
            this.gbETVAFilePath.Name = "gbETVAFilePath";
            this.gbETVAFilePath.Size = new System.Drawing.Size(413, 79);
            this.gbETVAFilePath.TabIndex = 1;
            this.gbETVAFilePath.TabStop = false;
            this.gbETVAFilePath.Text = "Chemins d'accès";
            // 
            // btnETVAHistory
            // 
            this.btnETVAHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnETVAHistory.Location = new System.Drawing.Point(379, 49);
            this.btnETVAHistory.Name = "btnETVAHistory";
            this.btnETVAHistory.Size = new System.Drawing.Size(28, 24);
            this.btnETVAHistory.TabIndex = 5;
            this.btnETVAHistory.Text = "...";
            this.btnETVAHistory.Click += new System.EventHandler(this.btnETVAHistory_Click);
            // 
            // btnETVA
            // 
            this.btnETVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnETVA.Location = new System.Drawing.Point(379, 19);
            this.btnETVA.Name = "btnETVA";
            this.btnETVA.Size = new System.Drawing.Size(28, 24);
            this.btnETVA.TabIndex = 2;
            this.btnETVA.Text = "...";
            this.btnETVA.Click += new System.EventHandler(this.btnETVA_Click);
            // 
            // tbETVAHistory
            // 
            this.tbETVAHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbETVAHistory.Location = new System.Drawing.Point(143, 51);
            this.tbETVAHistory.MaxLength = 255;
            this.tbETVAHistory.Name = "tbETVAHistory";
            this.tbETVAHistory.ReadOnly = true;
            this.tbETVAHistory.Size = new System.Drawing.Size(230, 20);
            this.tbETVAHistory.TabIndex = 4;
            // 
            // tbETVA
            // 
            this.tbETVA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbETVA.Location = new System.Drawing.Point(143, 21);
            this.tbETVA.MaxLength = 255;
            this.tbETVA.Name = "tbETVA";
            this.tbETVA.ReadOnly = true;
            this.tbETVA.Size = new System.Drawing.Size(230, 20);
            this.tbETVA.TabIndex = 1;
            // 
            // lblETVA
            // 
            this.lblETVA.AutoSize = true;
            this.lblETVA.Location = new System.Drawing.Point(6, 24);
            this.lblETVA.Name = "lblETVA";
            this.lblETVA.Size = new System.Drawing.Size(131, 13);
            this.lblETVA.TabIndex = 0;
            this.lblETVA.Text = "Dossier génération eTVA :";
            // 
            // lblETVAHistory
            // 
            this.lblETVAHistory.AutoSize = true;
            this.lblETVAHistory.Location = new System.Drawing.Point(6, 54);
            this.lblETVAHistory.Name = "lblETVAHistory";
            this.lblETVAHistory.Size = new System.Drawing.Size(126, 13);
            this.lblETVAHistory.TabIndex = 3;
            this.lblETVAHistory.Text = "Dossier historique eTVA :";
            // 
            // pnlECDF
            // 
            this.pnlECDF.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlECDF.Controls.Add(this.gbECDFFilePath);
            this.pnlECDF.Location = new System.Drawing.Point(188, 12);
            this.pnlECDF.Name = "pnlECDF";
            this.pnlECDF.Size = new System.Drawing.Size(419, 390);
            this.pnlECDF.TabIndex = 1;
            this.pnlECDF.Visible = false;
            // 
            // gbECDFFilePath
            // 
            this.gbECDFFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbECDFFilePath.Controls.Add(this.btnECDFHistory);
            this.gbECDFFilePath.Controls.Add(this.btnECDF);
            this.gbECDFFilePath.Controls.Add(this.tbECDFHistory);
            this.gbECDFFilePath.Controls.Add(this.tbECDF);
            this.gbECDFFilePath.Controls.Add(this.lblECDF);
            this.gbECDFFilePath.Controls.Add(this.lblECDFHistory);
            this.gbECDFFilePath.Location = new System.Drawing.Point(3, 3);
            this.gbECDFFilePath.Name = "gbECDFFilePath";
            this.gbECDFFilePath.Size = new System.Drawing.Size(413, 79);
            this.gbECDFFilePath.TabIndex = 1;
            this.gbECDFFilePath.TabStop = false;
            this.gbECDFFilePath.Text = "Chemins d'accès";
            // 
            // btnECDFHistory
            // 
            this.btnECDFHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnECDFHistory.Location = new System.Drawing.Point(379, 49);
            this.btnECDFHistory.Name = "btnECDFHistory";
            this.btnECDFHistory.Size = new System.Drawing.Size(28, 24);
            this.btnECDFHistory.TabIndex = 5;
            this.btnECDFHistory.Text = "...";
            this.btnECDFHistory.Click += new System.EventHandler(this.btnECDFHistory_Click);
            // 
            // btnECDF
            // 
            this.btnECDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnECDF.Location = new System.Drawing.Point(379, 19);
            this.btnECDF.Name = "btnECDF";
            this.btnECDF.Size = new System.Drawing.Size(28, 24);
            this.btnECDF.TabIndex = 2;
            this.btnECDF.Text = "...";
            this.btnECDF.Click += new System.EventHandler(this.btnECDF_Click);
            // 
            // tbECDFHistory
            // 
            this.tbECDFHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbECDFHistory.Location = new System.Drawing.Point(143, 51);
            this.tbECDFHistory.MaxLength = 255;
            this.tbECDFHistory.Name = "tbECDFHistory";
            this.tbECDFHistory.ReadOnly = true;
            this.tbECDFHistory.Size = new System.Drawing.Size(230, 20);
            this.tbECDFHistory.TabIndex = 4;
            // 
            // tbECDF
            // 
            this.tbECDF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbECDF.Location = new System.Drawing.Point(143, 21);
            this.tbECDF.MaxLength = 255;
            this.tbECDF.Name = "tbECDF";
            this.tbECDF.ReadOnly = true;
            this.tbECDF.Size = new System.Drawing.Size(230, 20);
            this.tbECDF.TabIndex = 1;
            // 
            // lblECDF
            // 
            this.lblECDF.AutoSize = true;
            this.lblECDF.Location = new System.Drawing.Point(6, 24);
            this.lblECDF.Name = "lblECDF";
            this.lblECDF.Size = new System.Drawing.Size(131, 13);
            this.lblECDF.TabIndex = 0;
            this.lblECDF.Text = "Dossier génération eCDF :";
            // 
            // lblECDFHistory
            // 
            this.lblECDFHistory.AutoSize = true;
            this.lblECDFHistory.Location = new System.Drawing.Point(6, 54);
            this.lblECDFHistory.Name = "lblECDFHistory";
            this.lblECDFHistory.Size = new System.Drawing.Size(126, 13);
            this.lblECDFHistory.TabIndex = 3;
            this.lblECDFHistory.Text = "Dossier historique eCDF :";
            // 
            // pnlCOA
            // 
            this.pnlCOA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCOA.Controls.Add(this.gbCOAData);
            this.pnlCOA.Location = new System.Drawing.Point(188, 12);
            this.pnlCOA.Name = "pnlCOA";
            this.pnlCOA.Size = new System.Drawing.Size(419, 390);
            this.pnlCOA.TabIndex = 1;
            this.pnlCOA.Visible = false;
            // 
            // gbCOAData
            // 
            this.gbCOAData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCOAData.Controls.Add(this.lblCOAStandardType);
            this.gbCOAData.Controls.Add(this.cbCOAStandardType);
            this.gbCOAData.Controls.Add(this.cbCOASituation);
            this.gbCOAData.Location = new System.Drawing.Point(3, 3);
            this.gbCOAData.Name = "gbCOAData";
            this.gbCOAData.Size = new System.Drawing.Size(413, 69);
            this.gbCOAData.TabIndex = 0;
            this.gbCOAData.TabStop = false;
            this.gbCOAData.Text = "Données";
            // 
            // lblCOAStandardType
            // 
            this.lblCOAStandardType.AutoSize = true;
            this.lblCOAStandardType.Location = new System.Drawing.Point(6, 45);
            this.lblCOAStandardType.Name = "lblCOAStandardType";
            this.lblCOAStandardType.Size = new System.Drawing.Size(84, 13);
            this.lblCOAStandardType.TabIndex = 1;
            this.lblCOAStandardType.Text = "Type de norme :";
            // 
            // cbCOAStandardType
            // 
            this.cbCOAStandardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCOAStandardType.FormattingEnabled = true;
            this.cbCOAStandardType.Location = new System.Drawing.Point(96, 42);
            this.cbCOAStandardType.Name = "cbCOAStandardType";
            this.cbCOAStandardType.Size = new System.Drawing.Size(121, 21);
            this.cbCOAStandardType.TabIndex = 2;
            // 
            // cbCOASituation
            // 
            this.cbCOASituation.AutoSize = true;
            this.cbCOASituation.Location = new System.Drawing.Point(6, 19);
            this.cbCOASituation.Name = "cbCOASituation";
            this.cbCOASituation.Size = new System.Drawing.Size(174, 17);
            this.cbCOASituation.TabIndex = 0;
            this.cbCOASituation.Text = "Inclure les journaux de situation";
            this.cbCOASituation.UseVisualStyleBackColor = true;
            // 
            // tbFreeFieldSubvention
            // 
            this.tbFreeFieldSubvention.Enabled = false;
            this.tbFreeFieldSubvention.Location = new System.Drawing.Point(26, 91);
            this.tbFreeFieldSubvention.Name = "tbFreeFieldSubvention";
            this.tbFreeFieldSubvention.Size = new System.Drawing.Size(100, 20);
            this.tbFreeFieldSubvention.TabIndex = 4;
            // 
            // cbUseFreeFieldSubvention
            // 
            this.cbUseFreeFieldSubvention.AutoSize = true;
            this.cbUseFreeFieldSubvention.Location = new System.Drawing.Point(6, 68);
            this.cbUseFreeFieldSubvention.Name = "cbUseFreeFieldSubvention";
            this.cbUseFreeFieldSubvention.Size = new System.Drawing.Size(299, 17);
            this.cbUseFreeFieldSubvention.TabIndex = 3;
            this.cbUseFreeFieldSubvention.Text = "Utiliser l'information libre de subvention des immobilisations";
            this.cbUseFreeFieldSubvention.UseVisualStyleBackColor = true;
            this.cbUseFreeFieldSubvention.CheckedChanged += new System.EventHandler(this.cbUseFreeFieldSubvention_CheckedChanged);
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDefault.Location = new System.Drawing.Point(188, 408);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(80, 24);
            this.btnDefault.TabIndex = 4;
            this.btnDefault.Text = "&Par défaut";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // tbVATRootDebitExcept
            // 
            this.tbVATRootDebitExcept.Location = new System.Drawing.Point(6, 112);
            this.tbVATRootDebitExcept.MaxLength = 13;
            this.tbVATRootDebitExcept.Name = "tbVATRootDebitExcept";
            this.tbVATRootDebitExcept.Size = new System.Drawing.Size(179, 20);
            this.tbVATRootDebitExcept.TabIndex = 6;
            this.tbVATRootDebitExcept.TextChanged += new System.EventHandler(this.tbVATRootDebitExcept_TextChanged);
            // 
            // tbVATRootDebit
            // 
            this.tbVATRootDebit.Location = new System.Drawing.Point(6, 50);
            this.tbVATRootDebit.MaxLength = 13;
            this.tbVATRootDebit.Name = "tbVATRootDebit";
            this.tbVATRootDebit.Size = new System.Drawing.Size(179, 20);
            this.tbVATRootDebit.TabIndex = 1;
            this.tbVATRootDebit.TextChanged += new System.EventHandler(this.tbVATRootDebit_TextChanged);
            // 
            // tbVATRootCreditExcept
            // 
            this.tbVATRootCreditExcept.Location = new System.Drawing.Point(6, 112);
            this.tbVATRootCreditExcept.MaxLength = 13;
            this.tbVATRootCreditExcept.Name = "tbVATRootCreditExcept";
            this.tbVATRootCreditExcept.Size = new System.Drawing.Size(179, 20);
            this.tbVATRootCreditExcept.TabIndex = 6;
            this.tbVATRootCreditExcept.TextChanged += new System.EventHandler(this.tbVATRootCreditExcept_TextChanged);
            // 
            // tbVATRootCredit
            // 
            this.tbVATRootCredit.Location = new System.Drawing.Point(6, 50);
            this.tbVATRootCredit.MaxLength = 13;
            this.tbVATRootCredit.Name = "tbVATRootCredit";
            this.tbVATRootCredit.Size = new System.Drawing.Size(179, 20);
            this.tbVATRootCredit.TabIndex = 1;
            this.tbVATRootCredit.TextChanged += new System.EventHandler(this.tbVATRootCredit_TextChanged);
            // 
            // tbBalanceRoot
            // 
            this.tbBalanceRoot.Location = new System.Drawing.Point(6, 50);
            this.tbBalanceRoot.MaxLength = 13;
            this.tbBalanceRoot.Name = "tbBalanceRoot";
            this.tbBalanceRoot.Size = new System.Drawing.Size(179, 20);
            this.tbBalanceRoot.TabIndex = 1;
            this.tbBalanceRoot.TextChanged += new System.EventHandler(this.tbBalanceRoot_TextChanged);
            // 
            // tbStatementRoot
            // 
            this.tbStatementRoot.Location = new System.Drawing.Point(6, 50);
            this.tbStatementRoot.MaxLength = 13;
            this.tbStatementRoot.Name = "tbStatementRoot";
            this.tbStatementRoot.Size = new System.Drawing.Size(179, 20);
            this.tbStatementRoot.TabIndex = 1;
            this.tbStatementRoot.TextChanged += new System.EventHandler(this.tbStatementRoot_TextChanged);
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(619, 444);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tvOptions);
            this.Controls.Add(this.pnlGeneral);
            this.Controls.Add(this.pnlVAT);
            this.Controls.Add(this.pnlETVA);
            this.Controls.Add(this.pnlBalance);
            this.Controls.Add(this.pnlStatement);
            this.Controls.Add(this.pnlCOA);
            this.Controls.Add(this.pnlECDF);
            this.Controls.Add(this.pnlOtherReports);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.gbGeneralFilePath.ResumeLayout(false);
            this.gbGeneralFilePath.PerformLayout();
            this.gbGeneralSage.ResumeLayout(false);
            this.gbGeneralSage.PerformLayout();
            this.pnlGeneral.ResumeLayout(false);
            this.gbSetting.ResumeLayout(false);
            this.gbSetting.PerformLayout();
            this.gbGeneralFreeFields.ResumeLayout(false);
            this.gbGeneralFreeFields.PerformLayout();
            this.gbGeneralData.ResumeLayout(false);
            this.gbGeneralData.PerformLayout();
            this.pnlVAT.ResumeLayout(false);
            this.gbVATData.ResumeLayout(false);
            this.gbVATData.PerformLayout();
            this.gbVATRootDebit.ResumeLayout(false);
            this.gbVATRootDebit.PerformLayout();
            this.gbVATRootCredit.ResumeLayout(false);
            this.gbVATRootCredit.PerformLayout();
            this.pnlBalance.ResumeLayout(false);
            this.gbBalanceRoot.ResumeLayout(false);
            this.gbBalanceRoot.PerformLayout();
            this.gbBalanceData.ResumeLayout(false);
            this.gbBalanceData.PerformLayout();
            this.pnlStatement.ResumeLayout(false);
            this.gbStatementRoot.ResumeLayout(false);
            this.gbStatementRoot.PerformLayout();
            this.gbStatementData.ResumeLayout(false);
            this.gbStatementData.PerformLayout();
            this.pnlOtherReports.ResumeLayout(false);
            this.gbOtherReportsData.ResumeLayout(false);
            this.gbOtherReportsData.PerformLayout();
            this.pnlETVA.ResumeLayout(false);
            this.gbETVAFilePath.ResumeLayout(false);
            this.gbETVAFilePath.PerformLayout();
            this.pnlECDF.ResumeLayout(false);
            this.gbECDFFilePath.ResumeLayout(false);
            this.gbECDFFilePath.PerformLayout();
            this.pnlCOA.ResumeLayout(false);
            this.gbCOAData.ResumeLayout(false);
            this.gbCOAData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbGeneralFilePath;
        private Infragistics.Win.Misc.UltraButton btnSettings;
        private System.Windows.Forms.TextBox tbSettings;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.GroupBox gbGeneralSage;
        private System.Windows.Forms.RadioButton rbVersionDefault;
        private System.Windows.Forms.RadioButton rbVersion15;
        private System.Windows.Forms.TreeView tvOptions;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.Panel pnlVAT;
        private System.Windows.Forms.GroupBox gbVATRootCredit;
        private System.Windows.Forms.CheckBox cbVATSituation;
        private Multi_100.UserControls.GeneralAccountTextBox tbVATRootCredit;
        private Infragistics.Win.Misc.UltraButton btnVATRootCreditDelete;
        private Infragistics.Win.Misc.UltraButton btnVATRootCreditAdd;
        private System.Windows.Forms.ListBox lbVATRootCredit;
        private System.Windows.Forms.Label lblVATRootCredit;
        private System.Windows.Forms.GroupBox gbVATRootDebit;
        private System.Windows.Forms.Label lblVATRootDebit;
        private Multi_100.UserControls.GeneralAccountTextBox tbVATRootDebit;
        private Infragistics.Win.Misc.UltraButton btnVATRootDebitDelete;
        private Infragistics.Win.Misc.UltraButton btnVATRootDebitAdd;
        private System.Windows.Forms.ListBox lbVATRootDebit;
        private System.Windows.Forms.Panel pnlBalance;
        private System.Windows.Forms.CheckBox cbBalanceSituation;
        private System.Windows.Forms.Panel pnlStatement;
        private System.Windows.Forms.CheckBox cbStatementSituation;
        private System.Windows.Forms.GroupBox gbVATData;
        private System.Windows.Forms.GroupBox gbBalanceData;
        private System.Windows.Forms.GroupBox gbStatementData;
        private System.Windows.Forms.Label lblVATRootDebitExcept;
        private Multi_100.UserControls.GeneralAccountTextBox tbVATRootDebitExcept;
        private Infragistics.Win.Misc.UltraButton btnVATRootDebitExceptDelete;
        private Infragistics.Win.Misc.UltraButton btnVATRootDebitExceptAdd;
        private System.Windows.Forms.ListBox lbVATRootDebitExcept;
        private System.Windows.Forms.Label lblVATRootCreditExcept;
        private Multi_100.UserControls.GeneralAccountTextBox tbVATRootCreditExcept;
        private Infragistics.Win.Misc.UltraButton btnVATRootCreditExceptDelete;
        private Infragistics.Win.Misc.UltraButton btnVATRootCreditExceptAdd;
        private System.Windows.Forms.ListBox lbVATRootCreditExcept;
        private Infragistics.Win.Misc.UltraButton btnSageAccounting;
        private System.Windows.Forms.TextBox tbSageAccounting;
        private System.Windows.Forms.Label lblSageAccounting;
        private System.Windows.Forms.Label lblVATStandardType;
        private System.Windows.Forms.ComboBox cbVATStandardType;
        private System.Windows.Forms.Label lblBalanceStandardType;
        private System.Windows.Forms.ComboBox cbBalanceStandardType;
        private System.Windows.Forms.Label lblStatementStandardType;
        private System.Windows.Forms.ComboBox cbStatementStandardType;
        private System.Windows.Forms.GroupBox gbGeneralData;
        private System.Windows.Forms.CheckBox cbUseCompaniesSettingsData;
        private System.Windows.Forms.GroupBox gbBalanceRoot;
        private System.Windows.Forms.Label lblBalanceRoot;
        private Multi_100.UserControls.GeneralAccountTextBox tbBalanceRoot;
        private Infragistics.Win.Misc.UltraButton btnBalanceRootDelete;
        private Infragistics.Win.Misc.UltraButton btnBalanceRootAdd;
        private System.Windows.Forms.ListBox lbBalanceRoot;
        private System.Windows.Forms.GroupBox gbStatementRoot;
        private System.Windows.Forms.Label lblStatementRoot;
        private Multi_100.UserControls.GeneralAccountTextBox tbStatementRoot;
        private Infragistics.Win.Misc.UltraButton btnStatementRootDelete;
        private Infragistics.Win.Misc.UltraButton btnStatementRootAdd;
        private System.Windows.Forms.ListBox lbStatementRoot;
        private System.Windows.Forms.GroupBox gbGeneralFreeFields;
        private System.Windows.Forms.CheckBox cbUseFreeFieldAccountDescription;
        private System.Windows.Forms.TextBox tbFreeFieldAccountDescription;
        private System.Windows.Forms.Label lblFreeFieldAccountDescription;
        private System.Windows.Forms.Panel pnlOtherReports;
        private System.Windows.Forms.GroupBox gbOtherReportsData;
        private System.Windows.Forms.Label lblOtherReportsStandardType;
        private System.Windows.Forms.ComboBox cbOtherReportsStandardType;
        private System.Windows.Forms.CheckBox cbOtherReportsSituation;
        private System.Windows.Forms.Panel pnlETVA;
        private System.Windows.Forms.GroupBox gbETVAFilePath;
        private Infragistics.Win.Misc.UltraButton btnETVAHistory;
        private Infragistics.Win.Misc.UltraButton btnETVA;
        private System.Windows.Forms.TextBox tbETVAHistory;
        private System.Windows.Forms.TextBox tbETVA;
        private System.Windows.Forms.Label lblETVA;
        private System.Windows.Forms.Label lblETVAHistory;
        private System.Windows.Forms.Panel pnlECDF;
        private System.Windows.Forms.GroupBox gbECDFFilePath;
        private Infragistics.Win.Misc.UltraButton btnECDFHistory;
        private Infragistics.Win.Misc.UltraButton btnECDF;
        private System.Windows.Forms.TextBox tbECDFHistory;
        private System.Windows.Forms.TextBox tbECDF;
        private System.Windows.Forms.Label lblECDF;
        private System.Windows.Forms.Label lblECDFHistory;
        private System.Windows.Forms.GroupBox gbSetting;
        private System.Windows.Forms.CheckBox cbSaveOtherLanguages;
        private System.Windows.Forms.Panel pnlCOA;
        private System.Windows.Forms.GroupBox gbCOAData;
        private System.Windows.Forms.Label lblCOAStandardType;
        private System.Windows.Forms.ComboBox cbCOAStandardType;
        private System.Windows.Forms.CheckBox cbCOASituation;
        private System.Windows.Forms.TextBox tbFreeFieldSubvention;
        private System.Windows.Forms.CheckBox cbUseFreeFieldSubvention;
        private Infragistics.Win.Misc.UltraButton btnDefault;
    }
}
