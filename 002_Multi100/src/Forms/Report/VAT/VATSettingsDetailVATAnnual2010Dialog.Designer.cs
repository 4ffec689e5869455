namespace Multi_100.Forms.Report.VAT {
	partial class VATSettingsDetailVATAnnual2010Dialog {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			this.tcReport = new System.Windows.Forms.TabControl();
			this.tpVAT = new System.Windows.Forms.TabPage();
			this.tcVAT = new System.Windows.Forms.TabControl();
			this.tpVATPage1 = new System.Windows.Forms.TabPage();
			this.gbBox204205 = new System.Windows.Forms.GroupBox();
			this.rbBox204 = new System.Windows.Forms.RadioButton();
			this.rbBox205 = new System.Windows.Forms.RadioButton();
			this.gbBox206 = new System.Windows.Forms.GroupBox();
			this.lblBox206 = new System.Windows.Forms.Label();
			this.tbBox206 = new System.Windows.Forms.TextBox();
			this.tpVATPage2 = new System.Windows.Forms.TabPage();
			this.gbBox403 = new System.Windows.Forms.GroupBox();
			this.lblBox403 = new System.Windows.Forms.Label();
			this.tbBox403 = new Multi_100.UserControls.NumericTextBox();
			this.lblPercentageBox403 = new System.Windows.Forms.Label();
			this.tpVATPage3 = new System.Windows.Forms.TabPage();
			this.gbBox094To096 = new System.Windows.Forms.GroupBox();
			this.tbBox096 = new Multi_100.UserControls.NumericTextBox();
			this.lblBox096 = new System.Windows.Forms.Label();
			this.tbBox095 = new Multi_100.UserControls.NumericTextBox();
			this.lblBox095 = new System.Windows.Forms.Label();
			this.tbBox094 = new Multi_100.UserControls.NumericTextBox();
			this.lblBox094 = new System.Windows.Forms.Label();
			this.gbBox229 = new System.Windows.Forms.GroupBox();
			this.lblBox229 = new System.Windows.Forms.Label();
			this.tbBox229 = new System.Windows.Forms.TextBox();
			this.tpVATPage4 = new System.Windows.Forms.TabPage();
			this.gbBox237 = new System.Windows.Forms.GroupBox();
			this.lblBox237 = new System.Windows.Forms.Label();
			this.tbBox237 = new System.Windows.Forms.TextBox();
			this.gbBox238 = new System.Windows.Forms.GroupBox();
			this.lblBox238 = new System.Windows.Forms.Label();
			this.tbBox238 = new System.Windows.Forms.TextBox();
			this.gbBox108109 = new System.Windows.Forms.GroupBox();
			this.lblBox109 = new System.Windows.Forms.Label();
			this.tbBox109 = new Multi_100.UserControls.NumericTextBox();
			this.lblBox108 = new System.Windows.Forms.Label();
			this.tbBox108 = new Multi_100.UserControls.NumericTextBox();
			this.gbBox233To256 = new System.Windows.Forms.GroupBox();
			this.lblBox233To236 = new System.Windows.Forms.Label();
			this.dtpStop = new System.Windows.Forms.DateTimePicker();
			this.dtpStart = new System.Windows.Forms.DateTimePicker();
			this.tpAnnexe = new System.Windows.Forms.TabPage();
			this.tcAnnexe = new System.Windows.Forms.TabControl();
			this.tpAnnexeA = new System.Windows.Forms.TabPage();
			this.gbBox357 = new System.Windows.Forms.GroupBox();
			this.lblBox357 = new System.Windows.Forms.Label();
			this.tbBox357 = new System.Windows.Forms.TextBox();
			this.gbBox321 = new System.Windows.Forms.GroupBox();
			this.lblBox321 = new System.Windows.Forms.Label();
			this.tbBox321 = new System.Windows.Forms.TextBox();
			this.gbBox318 = new System.Windows.Forms.GroupBox();
			this.lblBox318 = new System.Windows.Forms.Label();
			this.tbBox318 = new System.Windows.Forms.TextBox();
			this.gbBox278 = new System.Windows.Forms.GroupBox();
			this.lblBox278 = new System.Windows.Forms.Label();
			this.tbBox278 = new System.Windows.Forms.TextBox();
			this.gbBox273 = new System.Windows.Forms.GroupBox();
			this.lblBox273 = new System.Windows.Forms.Label();
			this.tbBox273 = new System.Windows.Forms.TextBox();
			this.gbBox264 = new System.Windows.Forms.GroupBox();
			this.lblBox264 = new System.Windows.Forms.Label();
			this.tbBox264 = new System.Windows.Forms.TextBox();
			this.tpAnnexeB = new System.Windows.Forms.TabPage();
			this.gbBox387 = new System.Windows.Forms.GroupBox();
			this.lblBox387 = new System.Windows.Forms.Label();
			this.tbBox387 = new System.Windows.Forms.TextBox();
			this.gbBox383384 = new System.Windows.Forms.GroupBox();
			this.lblBox384 = new System.Windows.Forms.Label();
			this.tbBox384 = new Multi_100.UserControls.NumericTextBox();
			this.lblBox383 = new System.Windows.Forms.Label();
			this.tbBox383 = new Multi_100.UserControls.NumericTextBox();
			this.tpAnnexeC = new System.Windows.Forms.TabPage();
			this.gbBox394 = new System.Windows.Forms.GroupBox();
			this.lblBox394 = new System.Windows.Forms.Label();
			this.tbBox394 = new Multi_100.UserControls.NumericTextBox();
			this.lblPercentageBox394 = new System.Windows.Forms.Label();
			this.tpAnnexeD = new System.Windows.Forms.TabPage();
			this.tbBox396 = new Multi_100.UserControls.NumericTextBox();
			this.lblPercentage396 = new System.Windows.Forms.Label();
			this.lblAnnexeD1 = new System.Windows.Forms.Label();
			this.lblAnnexeDDateStop = new System.Windows.Forms.Label();
			this.lblAnnexeDDateStart = new System.Windows.Forms.Label();
			this.lblAnnexeD115 = new System.Windows.Forms.Label();
			this.lblAnnexeD16 = new System.Windows.Forms.Label();
			this.lblAnnexeD13 = new System.Windows.Forms.Label();
			this.lblAnnexeD112 = new System.Windows.Forms.Label();
			this.lblAnnexeD14 = new System.Windows.Forms.Label();
			this.lblAnnexeD110 = new System.Windows.Forms.Label();
			this.lblAnnexeD10 = new System.Windows.Forms.Label();
			this.lblAnnexeD164177 = new System.Windows.Forms.Label();
			this.lblAnnexeD165178 = new System.Windows.Forms.Label();
			this.lblAnnexeD2 = new System.Windows.Forms.Label();
			this.lblAnnexeD4 = new System.Windows.Forms.Label();
			this.lblAnnexeD5 = new System.Windows.Forms.Label();
			this.lblAnnexeD6 = new System.Windows.Forms.Label();
			this.tbBox120 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox118 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox116 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox167 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox165 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox121 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox119 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox117 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox180 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox178 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox164 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox200 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox162 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox161 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox160 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox159 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox158 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox157 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox156 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox177 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox201 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox175 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox174 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox173 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox172 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox171 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox170 = new Multi_100.UserControls.NumericTextBox();
			this.tbBox169 = new Multi_100.UserControls.NumericTextBox();
			this.tpAnnexeE = new System.Windows.Forms.TabPage();
			this.gbBox400To402 = new System.Windows.Forms.GroupBox();
			this.tbBox402 = new System.Windows.Forms.TextBox();
			this.tbBox401 = new System.Windows.Forms.TextBox();
			this.tbBox400 = new System.Windows.Forms.TextBox();
			this.lblBox401402 = new System.Windows.Forms.Label();
			this.lblBox400 = new System.Windows.Forms.Label();
			this.gbBox397To399 = new System.Windows.Forms.GroupBox();
			this.tbBox399 = new System.Windows.Forms.TextBox();
			this.tbBox398 = new System.Windows.Forms.TextBox();
			this.tbBox397 = new System.Windows.Forms.TextBox();
			this.lblBox398399 = new System.Windows.Forms.Label();
			this.lblBox397 = new System.Windows.Forms.Label();
			this.tcReport.SuspendLayout();
			this.tpVAT.SuspendLayout();
			this.tcVAT.SuspendLayout();
			this.tpVATPage1.SuspendLayout();
			this.gbBox204205.SuspendLayout();
			this.gbBox206.SuspendLayout();
			this.tpVATPage2.SuspendLayout();
			this.gbBox403.SuspendLayout();
			this.tpVATPage3.SuspendLayout();
			this.gbBox094To096.SuspendLayout();
			this.gbBox229.SuspendLayout();
			this.tpVATPage4.SuspendLayout();
			this.gbBox237.SuspendLayout();
			this.gbBox238.SuspendLayout();
			this.gbBox108109.SuspendLayout();
			this.gbBox233To256.SuspendLayout();
			this.tpAnnexe.SuspendLayout();
			this.tcAnnexe.SuspendLayout();
			this.tpAnnexeA.SuspendLayout();
			this.gbBox357.SuspendLayout();
			this.gbBox321.SuspendLayout();
			this.gbBox318.SuspendLayout();
			this.gbBox278.SuspendLayout();
			this.gbBox273.SuspendLayout();
			this.gbBox264.SuspendLayout();
			this.tpAnnexeB.SuspendLayout();
			this.gbBox387.SuspendLayout();
			this.gbBox383384.SuspendLayout();
			this.tpAnnexeC.SuspendLayout();
			this.gbBox394.SuspendLayout();
			this.tpAnnexeD.SuspendLayout();
			this.tpAnnexeE.SuspendLayout();
			this.gbBox400To402.SuspendLayout();
			this.gbBox397To399.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.Image = global::Multi_100.Properties.Resources.CancelImage;
			this.btnCancel.Appearance = appearance1;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(476, 312);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "&Annuler";
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance2.Image = global::Multi_100.Properties.Resources.OKImage;
			this.btnOK.Appearance = appearance2;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(395, 312);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "&OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// tcReport
			// 
			this.tcReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tcReport.Controls.Add(this.tpVAT);
			this.tcReport.Controls.Add(this.tpAnnexe);
			this.tcReport.Location = new System.Drawing.Point(12, 12);
			this.tcReport.Name = "tcReport";
			this.tcReport.SelectedIndex = 0;
			this.tcReport.Size = new System.Drawing.Size(539, 294);
			this.tcReport.TabIndex = 3;
			// 
			// tpVAT
			// 
			this.tpVAT.Controls.Add(this.tcVAT);
			this.tpVAT.Location = new System.Drawing.Point(4, 22);
			this.tpVAT.Name = "tpVAT";
			this.tpVAT.Padding = new System.Windows.Forms.Padding(3);
			this.tpVAT.Size = new System.Drawing.Size(531, 268);
			this.tpVAT.TabIndex = 0;
			this.tpVAT.Text = "Déclaration";
			this.tpVAT.UseVisualStyleBackColor = true;
			// 
			// tcVAT
			// 
			this.tcVAT.Controls.Add(this.tpVATPage1);
			this.tcVAT.Controls.Add(this.tpVATPage2);
			this.tcVAT.Controls.Add(this.tpVATPage3);
			this.tcVAT.Controls.Add(this.tpVATPage4);
			this.tcVAT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcVAT.Location = new System.Drawing.Point(3, 3);
			this.tcVAT.Name = "tcVAT";
			this.tcVAT.SelectedIndex = 0;
			this.tcVAT.Size = new System.Drawing.Size(525, 262);
			this.tcVAT.TabIndex = 0;
			// 
			// tpVATPage1
			// 
			this.tpVATPage1.Controls.Add(this.gbBox204205);
			this.tpVATPage1.Controls.Add(this.gbBox206);
			this.tpVATPage1.Location = new System.Drawing.Point(4, 22);
			this.tpVATPage1.Name = "tpVATPage1";
			this.tpVATPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tpVATPage1.Size = new System.Drawing.Size(517, 236);
			this.tpVATPage1.TabIndex = 0;
			this.tpVATPage1.Text = "Page 1";
			this.tpVATPage1.UseVisualStyleBackColor = true;
			// 
			// gbBox204205
			// 
			this.gbBox204205.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox204205.Controls.Add(this.rbBox204);
			this.gbBox204205.Controls.Add(this.rbBox205);
			this.gbBox204205.Location = new System.Drawing.Point(6, 6);
			this.gbBox204205.Name = "gbBox204205";
			this.gbBox204205.Size = new System.Drawing.Size(505, 65);
			this.gbBox204205.TabIndex = 0;
			this.gbBox204205.TabStop = false;
			this.gbBox204205.Text = "1. Régime d'imposition";
			// 
			// rbBox204
			// 
			this.rbBox204.AutoSize = true;
			this.rbBox204.Checked = true;
			this.rbBox204.Location = new System.Drawing.Point(6, 19);
			this.rbBox204.Name = "rbBox204";
			this.rbBox204.Size = new System.Drawing.Size(112, 17);
			this.rbBox204.TabIndex = 0;
			this.rbBox204.TabStop = true;
			this.rbBox204.Text = "Ventes (Case 204)";
			this.rbBox204.UseVisualStyleBackColor = true;
			// 
			// rbBox205
			// 
			this.rbBox205.AutoSize = true;
			this.rbBox205.Location = new System.Drawing.Point(6, 42);
			this.rbBox205.Name = "rbBox205";
			this.rbBox205.Size = new System.Drawing.Size(122, 17);
			this.rbBox205.TabIndex = 1;
			this.rbBox205.Text = "Recettes (Case 205)";
			this.rbBox205.UseVisualStyleBackColor = true;
			// 
			// gbBox206
			// 
			this.gbBox206.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox206.Controls.Add(this.lblBox206);
			this.gbBox206.Controls.Add(this.tbBox206);
			this.gbBox206.Location = new System.Drawing.Point(6, 77);
			this.gbBox206.Name = "gbBox206";
			this.gbBox206.Size = new System.Drawing.Size(505, 45);
			this.gbBox206.TabIndex = 1;
			this.gbBox206.TabStop = false;
			this.gbBox206.Text = "2. Total des Ventes / Recettes";
			// 
			// lblBox206
			// 
			this.lblBox206.AutoSize = true;
			this.lblBox206.Location = new System.Drawing.Point(6, 22);
			this.lblBox206.Name = "lblBox206";
			this.lblBox206.Size = new System.Drawing.Size(58, 13);
			this.lblBox206.TabIndex = 0;
			this.lblBox206.Text = "Case 206 :";
			// 
			// tbBox206
			// 
			this.tbBox206.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox206.Location = new System.Drawing.Point(70, 19);
			this.tbBox206.MaxLength = 255;
			this.tbBox206.Name = "tbBox206";
			this.tbBox206.Size = new System.Drawing.Size(429, 20);
			this.tbBox206.TabIndex = 1;
			// 
			// tpVATPage2
			// 
			this.tpVATPage2.Controls.Add(this.gbBox403);
			this.tpVATPage2.Location = new System.Drawing.Point(4, 22);
			this.tpVATPage2.Name = "tpVATPage2";
			this.tpVATPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tpVATPage2.Size = new System.Drawing.Size(517, 236);
			this.tpVATPage2.TabIndex = 1;
			this.tpVATPage2.Text = "Page 2";
			this.tpVATPage2.UseVisualStyleBackColor = true;
			// 
			// gbBox403
			// 
			this.gbBox403.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox403.Controls.Add(this.lblBox403);
			this.gbBox403.Controls.Add(this.tbBox403);
			this.gbBox403.Controls.Add(this.lblPercentageBox403);
			this.gbBox403.Location = new System.Drawing.Point(6, 6);
			this.gbBox403.Name = "gbBox403";
			this.gbBox403.Size = new System.Drawing.Size(505, 45);
			this.gbBox403.TabIndex = 0;
			this.gbBox403.TabStop = false;
			this.gbBox403.Text = "13. Ventilation du chiffre d'affaires imposable";
			// 
			// lblBox403
			// 
			this.lblBox403.AutoSize = true;
			this.lblBox403.Location = new System.Drawing.Point(6, 22);
			this.lblBox403.Name = "lblBox403";
			this.lblBox403.Size = new System.Drawing.Size(58, 13);
			this.lblBox403.TabIndex = 0;
			this.lblBox403.Text = "Case 403 :";
			// 
			// tbBox403
			// 
			this.tbBox403.Location = new System.Drawing.Point(70, 19);
			this.tbBox403.MaxLength = 6;
			this.tbBox403.Name = "tbBox403";
			this.tbBox403.Size = new System.Drawing.Size(100, 20);
			this.tbBox403.TabIndex = 1;
			// 
			// lblPercentageBox403
			// 
			this.lblPercentageBox403.AutoSize = true;
			this.lblPercentageBox403.Location = new System.Drawing.Point(176, 22);
			this.lblPercentageBox403.Name = "lblPercentageBox403";
			this.lblPercentageBox403.Size = new System.Drawing.Size(15, 13);
			this.lblPercentageBox403.TabIndex = 2;
			this.lblPercentageBox403.Text = "%";
			// 
			// tpVATPage3
			// 
			this.tpVATPage3.Controls.Add(this.gbBox094To096);
			this.tpVATPage3.Controls.Add(this.gbBox229);
			this.tpVATPage3.Location = new System.Drawing.Point(4, 22);
			this.tpVATPage3.Name = "tpVATPage3";
			this.tpVATPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tpVATPage3.Size = new System.Drawing.Size(517, 236);
			this.tpVATPage3.TabIndex = 2;
			this.tpVATPage3.Text = "Page 3";
			this.tpVATPage3.UseVisualStyleBackColor = true;
			// 
			// gbBox094To096
			// 
			this.gbBox094To096.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox094To096.Controls.Add(this.tbBox096);
			this.gbBox094To096.Controls.Add(this.lblBox096);
			this.gbBox094To096.Controls.Add(this.tbBox095);
			this.gbBox094To096.Controls.Add(this.lblBox095);
			this.gbBox094To096.Controls.Add(this.tbBox094);
			this.gbBox094To096.Controls.Add(this.lblBox094);
			this.gbBox094To096.Location = new System.Drawing.Point(6, 6);
			this.gbBox094To096.Name = "gbBox094To096";
			this.gbBox094To096.Size = new System.Drawing.Size(505, 97);
			this.gbBox094To096.TabIndex = 0;
			this.gbBox094To096.TabStop = false;
			this.gbBox094To096.Text = "25. Taxe non déductible";
			// 
			// tbBox096
			// 
			this.tbBox096.Location = new System.Drawing.Point(70, 71);
			this.tbBox096.Name = "tbBox096";
			this.tbBox096.Size = new System.Drawing.Size(100, 20);
			this.tbBox096.TabIndex = 5;
			// 
			// lblBox096
			// 
			this.lblBox096.AutoSize = true;
			this.lblBox096.Location = new System.Drawing.Point(6, 74);
			this.lblBox096.Name = "lblBox096";
			this.lblBox096.Size = new System.Drawing.Size(58, 13);
			this.lblBox096.TabIndex = 4;
			this.lblBox096.Text = "Case 096 :";
			// 
			// tbBox095
			// 
			this.tbBox095.Location = new System.Drawing.Point(70, 45);
			this.tbBox095.Name = "tbBox095";
			this.tbBox095.Size = new System.Drawing.Size(100, 20);
			this.tbBox095.TabIndex = 3;
			// 
			// lblBox095
			// 
			this.lblBox095.AutoSize = true;
			this.lblBox095.Location = new System.Drawing.Point(6, 48);
			this.lblBox095.Name = "lblBox095";
			this.lblBox095.Size = new System.Drawing.Size(58, 13);
			this.lblBox095.TabIndex = 2;
			this.lblBox095.Text = "Case 095 :";
			// 
			// tbBox094
			// 
			this.tbBox094.Location = new System.Drawing.Point(70, 19);
			this.tbBox094.Name = "tbBox094";
			this.tbBox094.Size = new System.Drawing.Size(100, 20);
			this.tbBox094.TabIndex = 1;
			// 
			// lblBox094
			// 
			this.lblBox094.AutoSize = true;
			this.lblBox094.Location = new System.Drawing.Point(6, 22);
			this.lblBox094.Name = "lblBox094";
			this.lblBox094.Size = new System.Drawing.Size(58, 13);
			this.lblBox094.TabIndex = 0;
			this.lblBox094.Text = "Case 094 :";
			// 
			// gbBox229
			// 
			this.gbBox229.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox229.Controls.Add(this.lblBox229);
			this.gbBox229.Controls.Add(this.tbBox229);
			this.gbBox229.Location = new System.Drawing.Point(6, 109);
			this.gbBox229.Name = "gbBox229";
			this.gbBox229.Size = new System.Drawing.Size(505, 45);
			this.gbBox229.TabIndex = 1;
			this.gbBox229.TabStop = false;
			this.gbBox229.Text = "27. Autres";
			// 
			// lblBox229
			// 
			this.lblBox229.AutoSize = true;
			this.lblBox229.Location = new System.Drawing.Point(6, 22);
			this.lblBox229.Name = "lblBox229";
			this.lblBox229.Size = new System.Drawing.Size(58, 13);
			this.lblBox229.TabIndex = 0;
			this.lblBox229.Text = "Case 229 :";
			// 
			// tbBox229
			// 
			this.tbBox229.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox229.Location = new System.Drawing.Point(70, 19);
			this.tbBox229.MaxLength = 255;
			this.tbBox229.Name = "tbBox229";
			this.tbBox229.Size = new System.Drawing.Size(429, 20);
			this.tbBox229.TabIndex = 1;
			// 
			// tpVATPage4
			// 
			this.tpVATPage4.Controls.Add(this.gbBox237);
			this.tpVATPage4.Controls.Add(this.gbBox238);
			this.tpVATPage4.Controls.Add(this.gbBox108109);
			this.tpVATPage4.Controls.Add(this.gbBox233To256);
			this.tpVATPage4.Location = new System.Drawing.Point(4, 22);
			this.tpVATPage4.Name = "tpVATPage4";
			this.tpVATPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tpVATPage4.Size = new System.Drawing.Size(517, 236);
			this.tpVATPage4.TabIndex = 3;
			this.tpVATPage4.Text = "Page 4";
			this.tpVATPage4.UseVisualStyleBackColor = true;
			// 
			// gbBox237
			// 
			this.gbBox237.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox237.Controls.Add(this.lblBox237);
			this.gbBox237.Controls.Add(this.tbBox237);
			this.gbBox237.Location = new System.Drawing.Point(6, 57);
			this.gbBox237.Name = "gbBox237";
			this.gbBox237.Size = new System.Drawing.Size(505, 45);
			this.gbBox237.TabIndex = 1;
			this.gbBox237.TabStop = false;
			this.gbBox237.Text = "33. N° de téléphone où le déclarant peut être contacté en cas de besoin";
			// 
			// lblBox237
			// 
			this.lblBox237.AutoSize = true;
			this.lblBox237.Location = new System.Drawing.Point(6, 22);
			this.lblBox237.Name = "lblBox237";
			this.lblBox237.Size = new System.Drawing.Size(58, 13);
			this.lblBox237.TabIndex = 0;
			this.lblBox237.Text = "Case 237 :";
			// 
			// tbBox237
			// 
			this.tbBox237.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox237.Location = new System.Drawing.Point(70, 19);
			this.tbBox237.MaxLength = 255;
			this.tbBox237.Name = "tbBox237";
			this.tbBox237.Size = new System.Drawing.Size(429, 20);
			this.tbBox237.TabIndex = 1;
			// 
			// gbBox238
			// 
			this.gbBox238.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox238.Controls.Add(this.lblBox238);
			this.gbBox238.Controls.Add(this.tbBox238);
			this.gbBox238.Location = new System.Drawing.Point(6, 185);
			this.gbBox238.Name = "gbBox238";
			this.gbBox238.Size = new System.Drawing.Size(505, 45);
			this.gbBox238.TabIndex = 3;
			this.gbBox238.TabStop = false;
			this.gbBox238.Text = "35. Assujettis établis au Grand-Duché de Luxembourg";
			// 
			// lblBox238
			// 
			this.lblBox238.AutoSize = true;
			this.lblBox238.Location = new System.Drawing.Point(6, 22);
			this.lblBox238.Name = "lblBox238";
			this.lblBox238.Size = new System.Drawing.Size(58, 13);
			this.lblBox238.TabIndex = 0;
			this.lblBox238.Text = "Case 238 :";
			// 
			// tbBox238
			// 
			this.tbBox238.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox238.Location = new System.Drawing.Point(70, 19);
			this.tbBox238.MaxLength = 255;
			this.tbBox238.Name = "tbBox238";
			this.tbBox238.Size = new System.Drawing.Size(429, 20);
			this.tbBox238.TabIndex = 1;
			// 
			// gbBox108109
			// 
			this.gbBox108109.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox108109.Controls.Add(this.lblBox109);
			this.gbBox108109.Controls.Add(this.tbBox109);
			this.gbBox108109.Controls.Add(this.lblBox108);
			this.gbBox108109.Controls.Add(this.tbBox108);
			this.gbBox108109.Location = new System.Drawing.Point(6, 108);
			this.gbBox108109.Name = "gbBox108109";
			this.gbBox108109.Size = new System.Drawing.Size(505, 71);
			this.gbBox108109.TabIndex = 2;
			this.gbBox108109.TabStop = false;
			this.gbBox108109.Text = "34. Nombre de personnes occupées (moyenne de l'année)";
			// 
			// lblBox109
			// 
			this.lblBox109.AutoSize = true;
			this.lblBox109.Location = new System.Drawing.Point(6, 48);
			this.lblBox109.Name = "lblBox109";
			this.lblBox109.Size = new System.Drawing.Size(237, 13);
			this.lblBox109.TabIndex = 2;
			this.lblBox109.Text = "- sans salaire (membres de la famille) (Case 109) :";
			// 
			// tbBox109
			// 
			this.tbBox109.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox109.Location = new System.Drawing.Point(399, 45);
			this.tbBox109.Name = "tbBox109";
			this.tbBox109.Size = new System.Drawing.Size(100, 20);
			this.tbBox109.TabIndex = 3;
			// 
			// lblBox108
			// 
			this.lblBox108.AutoSize = true;
			this.lblBox108.Location = new System.Drawing.Point(6, 22);
			this.lblBox108.Name = "lblBox108";
			this.lblBox108.Size = new System.Drawing.Size(194, 13);
			this.lblBox108.TabIndex = 0;
			this.lblBox108.Text = "- avec salaire ou traitement (Case 108) :";
			// 
			// tbBox108
			// 
			this.tbBox108.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox108.Location = new System.Drawing.Point(399, 19);
			this.tbBox108.Name = "tbBox108";
			this.tbBox108.Size = new System.Drawing.Size(100, 20);
			this.tbBox108.TabIndex = 1;
			// 
			// gbBox233To256
			// 
			this.gbBox233To256.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox233To256.Controls.Add(this.lblBox233To236);
			this.gbBox233To256.Controls.Add(this.dtpStop);
			this.gbBox233To256.Controls.Add(this.dtpStart);
			this.gbBox233To256.Location = new System.Drawing.Point(6, 6);
			this.gbBox233To256.Name = "gbBox233To256";
			this.gbBox233To256.Size = new System.Drawing.Size(505, 45);
			this.gbBox233To256.TabIndex = 0;
			this.gbBox233To256.TabStop = false;
			this.gbBox233To256.Text = "32. Durée de l'exercice";
			// 
			// lblBox233To236
			// 
			this.lblBox233To236.AutoSize = true;
			this.lblBox233To236.Location = new System.Drawing.Point(212, 25);
			this.lblBox233To236.Name = "lblBox233To236";
			this.lblBox233To236.Size = new System.Drawing.Size(10, 13);
			this.lblBox233To236.TabIndex = 1;
			this.lblBox233To236.Text = "-";
			// 
			// dtpStop
			// 
			this.dtpStop.Location = new System.Drawing.Point(228, 19);
			this.dtpStop.Name = "dtpStop";
			this.dtpStop.Size = new System.Drawing.Size(200, 20);
			this.dtpStop.TabIndex = 2;
			// 
			// dtpStart
			// 
			this.dtpStart.Location = new System.Drawing.Point(6, 19);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new System.Drawing.Size(200, 20);
			this.dtpStart.TabIndex = 0;
			// 
			// tpAnnexe
			// 
			this.tpAnnexe.Controls.Add(this.tcAnnexe);
			this.tpAnnexe.Location = new System.Drawing.Point(4, 22);
			this.tpAnnexe.Name = "tpAnnexe";
			this.tpAnnexe.Padding = new System.Windows.Forms.Padding(3);
			this.tpAnnexe.Size = new System.Drawing.Size(531, 268);
			this.tpAnnexe.TabIndex = 1;
			this.tpAnnexe.Text = "Annexe";
			this.tpAnnexe.UseVisualStyleBackColor = true;
			// 
			// tcAnnexe
			// 
			this.tcAnnexe.Controls.Add(this.tpAnnexeA);
			this.tcAnnexe.Controls.Add(this.tpAnnexeB);
			this.tcAnnexe.Controls.Add(this.tpAnnexeC);
			this.tcAnnexe.Controls.Add(this.tpAnnexeD);
			this.tcAnnexe.Controls.Add(this.tpAnnexeE);
			this.tcAnnexe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcAnnexe.Location = new System.Drawing.Point(3, 3);
			this.tcAnnexe.Name = "tcAnnexe";
			this.tcAnnexe.SelectedIndex = 0;
			this.tcAnnexe.Size = new System.Drawing.Size(525, 262);
			this.tcAnnexe.TabIndex = 0;
			// 
			// tpAnnexeA
			// 
			this.tpAnnexeA.Controls.Add(this.gbBox357);
			this.tpAnnexeA.Controls.Add(this.gbBox321);
			this.tpAnnexeA.Controls.Add(this.gbBox318);
			this.tpAnnexeA.Controls.Add(this.gbBox278);
			this.tpAnnexeA.Controls.Add(this.gbBox273);
			this.tpAnnexeA.Controls.Add(this.gbBox264);
			this.tpAnnexeA.Location = new System.Drawing.Point(4, 22);
			this.tpAnnexeA.Name = "tpAnnexeA";
			this.tpAnnexeA.Padding = new System.Windows.Forms.Padding(3);
			this.tpAnnexeA.Size = new System.Drawing.Size(517, 236);
			this.tpAnnexeA.TabIndex = 0;
			this.tpAnnexeA.Text = "Annexe A";
			this.tpAnnexeA.UseVisualStyleBackColor = true;
			// 
			// gbBox357
			// 
			this.gbBox357.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox357.Controls.Add(this.lblBox357);
			this.gbBox357.Controls.Add(this.tbBox357);
			this.gbBox357.Location = new System.Drawing.Point(6, 261);
			this.gbBox357.Name = "gbBox357";
			this.gbBox357.Size = new System.Drawing.Size(505, 45);
			this.gbBox357.TabIndex = 5;
			this.gbBox357.TabStop = false;
			this.gbBox357.Text = "42. Section libre";
			// 
			// lblBox357
			// 
			this.lblBox357.AutoSize = true;
			this.lblBox357.Location = new System.Drawing.Point(6, 22);
			this.lblBox357.Name = "lblBox357";
			this.lblBox357.Size = new System.Drawing.Size(58, 13);
			this.lblBox357.TabIndex = 0;
			this.lblBox357.Text = "Case 357 :";
			// 
			// tbBox357
			// 
			this.tbBox357.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox357.Location = new System.Drawing.Point(70, 19);
			this.tbBox357.MaxLength = 255;
			this.tbBox357.Name = "tbBox357";
			this.tbBox357.Size = new System.Drawing.Size(429, 20);
			this.tbBox357.TabIndex = 1;
			// 
			// gbBox321
			// 
			this.gbBox321.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox321.Controls.Add(this.lblBox321);
			this.gbBox321.Controls.Add(this.tbBox321);
			this.gbBox321.Location = new System.Drawing.Point(6, 210);
			this.gbBox321.Name = "gbBox321";
			this.gbBox321.Size = new System.Drawing.Size(505, 45);
			this.gbBox321.TabIndex = 4;
			this.gbBox321.TabStop = false;
			this.gbBox321.Text = "22. Section libre";
			// 
			// lblBox321
			// 
			this.lblBox321.AutoSize = true;
			this.lblBox321.Location = new System.Drawing.Point(6, 22);
			this.lblBox321.Name = "lblBox321";
			this.lblBox321.Size = new System.Drawing.Size(58, 13);
			this.lblBox321.TabIndex = 0;
			this.lblBox321.Text = "Case 321 :";
			// 
			// tbBox321
			// 
			this.tbBox321.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox321.Location = new System.Drawing.Point(70, 19);
			this.tbBox321.MaxLength = 255;
			this.tbBox321.Name = "tbBox321";
			this.tbBox321.Size = new System.Drawing.Size(429, 20);
			this.tbBox321.TabIndex = 1;
			// 
			// gbBox318
			// 
			this.gbBox318.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox318.Controls.Add(this.lblBox318);
			this.gbBox318.Controls.Add(this.tbBox318);
			this.gbBox318.Location = new System.Drawing.Point(6, 159);
			this.gbBox318.Name = "gbBox318";
			this.gbBox318.Size = new System.Drawing.Size(505, 45);
			this.gbBox318.TabIndex = 3;
			this.gbBox318.TabStop = false;
			this.gbBox318.Text = "21. Section libre";
			// 
			// lblBox318
			// 
			this.lblBox318.AutoSize = true;
			this.lblBox318.Location = new System.Drawing.Point(6, 22);
			this.lblBox318.Name = "lblBox318";
			this.lblBox318.Size = new System.Drawing.Size(58, 13);
			this.lblBox318.TabIndex = 0;
			this.lblBox318.Text = "Case 318 :";
			// 
			// tbBox318
			// 
			this.tbBox318.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox318.Location = new System.Drawing.Point(70, 19);
			this.tbBox318.MaxLength = 255;
			this.tbBox318.Name = "tbBox318";
			this.tbBox318.Size = new System.Drawing.Size(429, 20);
			this.tbBox318.TabIndex = 1;
			// 
			// gbBox278
			// 
			this.gbBox278.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox278.Controls.Add(this.lblBox278);
			this.gbBox278.Controls.Add(this.tbBox278);
			this.gbBox278.Location = new System.Drawing.Point(6, 108);
			this.gbBox278.Name = "gbBox278";
			this.gbBox278.Size = new System.Drawing.Size(505, 45);
			this.gbBox278.TabIndex = 2;
			this.gbBox278.TabStop = false;
			this.gbBox278.Text = "11. Section libre";
			// 
			// lblBox278
			// 
			this.lblBox278.AutoSize = true;
			this.lblBox278.Location = new System.Drawing.Point(6, 22);
			this.lblBox278.Name = "lblBox278";
			this.lblBox278.Size = new System.Drawing.Size(58, 13);
			this.lblBox278.TabIndex = 0;
			this.lblBox278.Text = "Case 278 :";
			// 
			// tbBox278
			// 
			this.tbBox278.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox278.Location = new System.Drawing.Point(70, 19);
			this.tbBox278.MaxLength = 255;
			this.tbBox278.Name = "tbBox278";
			this.tbBox278.Size = new System.Drawing.Size(429, 20);
			this.tbBox278.TabIndex = 1;
			// 
			// gbBox273
			// 
			this.gbBox273.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox273.Controls.Add(this.lblBox273);
			this.gbBox273.Controls.Add(this.tbBox273);
			this.gbBox273.Location = new System.Drawing.Point(6, 57);
			this.gbBox273.Name = "gbBox273";
			this.gbBox273.Size = new System.Drawing.Size(505, 45);
			this.gbBox273.TabIndex = 1;
			this.gbBox273.TabStop = false;
			this.gbBox273.Text = "10. Section libre";
			// 
			// lblBox273
			// 
			this.lblBox273.AutoSize = true;
			this.lblBox273.Location = new System.Drawing.Point(6, 22);
			this.lblBox273.Name = "lblBox273";
			this.lblBox273.Size = new System.Drawing.Size(58, 13);
			this.lblBox273.TabIndex = 0;
			this.lblBox273.Text = "Case 273 :";
			// 
			// tbBox273
			// 
			this.tbBox273.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox273.Location = new System.Drawing.Point(70, 19);
			this.tbBox273.MaxLength = 255;
			this.tbBox273.Name = "tbBox273";
			this.tbBox273.Size = new System.Drawing.Size(429, 20);
			this.tbBox273.TabIndex = 1;
			// 
			// gbBox264
			// 
			this.gbBox264.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox264.Controls.Add(this.lblBox264);
			this.gbBox264.Controls.Add(this.tbBox264);
			this.gbBox264.Location = new System.Drawing.Point(6, 6);
			this.gbBox264.Name = "gbBox264";
			this.gbBox264.Size = new System.Drawing.Size(505, 45);
			this.gbBox264.TabIndex = 0;
			this.gbBox264.TabStop = false;
			this.gbBox264.Text = "8. Section libre";
			// 
			// lblBox264
			// 
			this.lblBox264.AutoSize = true;
			this.lblBox264.Location = new System.Drawing.Point(6, 22);
			this.lblBox264.Name = "lblBox264";
			this.lblBox264.Size = new System.Drawing.Size(58, 13);
			this.lblBox264.TabIndex = 0;
			this.lblBox264.Text = "Case 264 :";
			// 
			// tbBox264
			// 
			this.tbBox264.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox264.Location = new System.Drawing.Point(70, 19);
			this.tbBox264.MaxLength = 255;
			this.tbBox264.Name = "tbBox264";
			this.tbBox264.Size = new System.Drawing.Size(429, 20);
			this.tbBox264.TabIndex = 1;
			// 
			// tpAnnexeB
			// 
			this.tpAnnexeB.Controls.Add(this.gbBox387);
			this.tpAnnexeB.Controls.Add(this.gbBox383384);
			this.tpAnnexeB.Location = new System.Drawing.Point(4, 22);
			this.tpAnnexeB.Name = "tpAnnexeB";
			this.tpAnnexeB.Padding = new System.Windows.Forms.Padding(3);
			this.tpAnnexeB.Size = new System.Drawing.Size(517, 236);
			this.tpAnnexeB.TabIndex = 1;
			this.tpAnnexeB.Text = "Annexe B";
			this.tpAnnexeB.UseVisualStyleBackColor = true;
			// 
			// gbBox387
			// 
			this.gbBox387.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox387.Controls.Add(this.lblBox387);
			this.gbBox387.Controls.Add(this.tbBox387);
			this.gbBox387.Location = new System.Drawing.Point(6, 83);
			this.gbBox387.Name = "gbBox387";
			this.gbBox387.Size = new System.Drawing.Size(505, 45);
			this.gbBox387.TabIndex = 1;
			this.gbBox387.TabStop = false;
			this.gbBox387.Text = "II. Autres biens";
			// 
			// lblBox387
			// 
			this.lblBox387.AutoSize = true;
			this.lblBox387.Location = new System.Drawing.Point(6, 22);
			this.lblBox387.Name = "lblBox387";
			this.lblBox387.Size = new System.Drawing.Size(58, 13);
			this.lblBox387.TabIndex = 0;
			this.lblBox387.Text = "Case 387 :";
			// 
			// tbBox387
			// 
			this.tbBox387.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox387.Location = new System.Drawing.Point(70, 19);
			this.tbBox387.MaxLength = 255;
			this.tbBox387.Name = "tbBox387";
			this.tbBox387.Size = new System.Drawing.Size(429, 20);
			this.tbBox387.TabIndex = 1;
			// 
			// gbBox383384
			// 
			this.gbBox383384.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox383384.Controls.Add(this.lblBox384);
			this.gbBox383384.Controls.Add(this.tbBox384);
			this.gbBox383384.Controls.Add(this.lblBox383);
			this.gbBox383384.Controls.Add(this.tbBox383);
			this.gbBox383384.Location = new System.Drawing.Point(6, 6);
			this.gbBox383384.Name = "gbBox383384";
			this.gbBox383384.Size = new System.Drawing.Size(505, 71);
			this.gbBox383384.TabIndex = 0;
			this.gbBox383384.TabStop = false;
			this.gbBox383384.Text = "I. Véhicules automoteurs";
			// 
			// lblBox384
			// 
			this.lblBox384.AutoSize = true;
			this.lblBox384.Location = new System.Drawing.Point(6, 48);
			this.lblBox384.Name = "lblBox384";
			this.lblBox384.Size = new System.Drawing.Size(141, 13);
			this.lblBox384.TabIndex = 2;
			this.lblBox384.Text = "dont part privée (Case 384) :";
			// 
			// tbBox384
			// 
			this.tbBox384.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox384.Location = new System.Drawing.Point(399, 45);
			this.tbBox384.Name = "tbBox384";
			this.tbBox384.Size = new System.Drawing.Size(100, 20);
			this.tbBox384.TabIndex = 3;
			// 
			// lblBox383
			// 
			this.lblBox383.AutoSize = true;
			this.lblBox383.Location = new System.Drawing.Point(6, 22);
			this.lblBox383.Name = "lblBox383";
			this.lblBox383.Size = new System.Drawing.Size(218, 13);
			this.lblBox383.TabIndex = 0;
			this.lblBox383.Text = "Nombre de km parcourus en {0} (Case 383) :";
			// 
			// tbBox383
			// 
			this.tbBox383.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox383.Location = new System.Drawing.Point(399, 19);
			this.tbBox383.Name = "tbBox383";
			this.tbBox383.Size = new System.Drawing.Size(100, 20);
			this.tbBox383.TabIndex = 1;
			// 
			// tpAnnexeC
			// 
			this.tpAnnexeC.Controls.Add(this.gbBox394);
			this.tpAnnexeC.Location = new System.Drawing.Point(4, 22);
			this.tpAnnexeC.Name = "tpAnnexeC";
			this.tpAnnexeC.Padding = new System.Windows.Forms.Padding(3);
			this.tpAnnexeC.Size = new System.Drawing.Size(517, 236);
			this.tpAnnexeC.TabIndex = 4;
			this.tpAnnexeC.Text = "Annexe C";
			this.tpAnnexeC.UseVisualStyleBackColor = true;
			// 
			// gbBox394
			// 
			this.gbBox394.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox394.Controls.Add(this.lblBox394);
			this.gbBox394.Controls.Add(this.tbBox394);
			this.gbBox394.Controls.Add(this.lblPercentageBox394);
			this.gbBox394.Location = new System.Drawing.Point(6, 6);
			this.gbBox394.Name = "gbBox394";
			this.gbBox394.Size = new System.Drawing.Size(505, 45);
			this.gbBox394.TabIndex = 0;
			this.gbBox394.TabStop = false;
			this.gbBox394.Text = "1. Achats de marchandises";
			// 
			// lblBox394
			// 
			this.lblBox394.AutoSize = true;
			this.lblBox394.Location = new System.Drawing.Point(6, 22);
			this.lblBox394.Name = "lblBox394";
			this.lblBox394.Size = new System.Drawing.Size(58, 13);
			this.lblBox394.TabIndex = 0;
			this.lblBox394.Text = "Case 394 :";
			// 
			// tbBox394
			// 
			this.tbBox394.Location = new System.Drawing.Point(70, 19);
			this.tbBox394.MaxLength = 6;
			this.tbBox394.Name = "tbBox394";
			this.tbBox394.Size = new System.Drawing.Size(100, 20);
			this.tbBox394.TabIndex = 1;
			// 
			// lblPercentageBox394
			// 
			this.lblPercentageBox394.AutoSize = true;
			this.lblPercentageBox394.Location = new System.Drawing.Point(176, 22);
			this.lblPercentageBox394.Name = "lblPercentageBox394";
			this.lblPercentageBox394.Size = new System.Drawing.Size(15, 13);
			this.lblPercentageBox394.TabIndex = 2;
			this.lblPercentageBox394.Text = "%";
			// 
			// tpAnnexeD
			// 
			this.tpAnnexeD.Controls.Add(this.tbBox396);
			this.tpAnnexeD.Controls.Add(this.lblPercentage396);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD1);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeDDateStop);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeDDateStart);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD115);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD16);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD13);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD112);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD14);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD110);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD10);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD164177);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD165178);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD2);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD4);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD5);
			this.tpAnnexeD.Controls.Add(this.lblAnnexeD6);
			this.tpAnnexeD.Controls.Add(this.tbBox120);
			this.tpAnnexeD.Controls.Add(this.tbBox118);
			this.tpAnnexeD.Controls.Add(this.tbBox116);
			this.tpAnnexeD.Controls.Add(this.tbBox167);
			this.tpAnnexeD.Controls.Add(this.tbBox165);
			this.tpAnnexeD.Controls.Add(this.tbBox121);
			this.tpAnnexeD.Controls.Add(this.tbBox119);
			this.tpAnnexeD.Controls.Add(this.tbBox117);
			this.tpAnnexeD.Controls.Add(this.tbBox180);
			this.tpAnnexeD.Controls.Add(this.tbBox178);
			this.tpAnnexeD.Controls.Add(this.tbBox164);
			this.tpAnnexeD.Controls.Add(this.tbBox200);
			this.tpAnnexeD.Controls.Add(this.tbBox162);
			this.tpAnnexeD.Controls.Add(this.tbBox161);
			this.tpAnnexeD.Controls.Add(this.tbBox160);
			this.tpAnnexeD.Controls.Add(this.tbBox159);
			this.tpAnnexeD.Controls.Add(this.tbBox158);
			this.tpAnnexeD.Controls.Add(this.tbBox157);
			this.tpAnnexeD.Controls.Add(this.tbBox156);
			this.tpAnnexeD.Controls.Add(this.tbBox177);
			this.tpAnnexeD.Controls.Add(this.tbBox201);
			this.tpAnnexeD.Controls.Add(this.tbBox175);
			this.tpAnnexeD.Controls.Add(this.tbBox174);
			this.tpAnnexeD.Controls.Add(this.tbBox173);
			this.tpAnnexeD.Controls.Add(this.tbBox172);
			this.tpAnnexeD.Controls.Add(this.tbBox171);
			this.tpAnnexeD.Controls.Add(this.tbBox170);
			this.tpAnnexeD.Controls.Add(this.tbBox169);
			this.tpAnnexeD.Location = new System.Drawing.Point(4, 22);
			this.tpAnnexeD.Name = "tpAnnexeD";
			this.tpAnnexeD.Padding = new System.Windows.Forms.Padding(3);
			this.tpAnnexeD.Size = new System.Drawing.Size(517, 236);
			this.tpAnnexeD.TabIndex = 2;
			this.tpAnnexeD.Text = "Annexe D";
			this.tpAnnexeD.UseVisualStyleBackColor = true;
			// 
			// tbBox396
			// 
			this.tbBox396.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox396.Location = new System.Drawing.Point(178, 175);
			this.tbBox396.MaxLength = 6;
			this.tbBox396.Name = "tbBox396";
			this.tbBox396.Size = new System.Drawing.Size(100, 20);
			this.tbBox396.TabIndex = 21;
			// 
			// lblPercentage396
			// 
			this.lblPercentage396.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPercentage396.AutoSize = true;
			this.lblPercentage396.Location = new System.Drawing.Point(284, 178);
			this.lblPercentage396.Name = "lblPercentage396";
			this.lblPercentage396.Size = new System.Drawing.Size(15, 13);
			this.lblPercentage396.TabIndex = 22;
			this.lblPercentage396.Text = "%";
			this.lblPercentage396.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD1
			// 
			this.lblAnnexeD1.Location = new System.Drawing.Point(6, 22);
			this.lblAnnexeD1.Name = "lblAnnexeD1";
			this.lblAnnexeD1.Size = new System.Drawing.Size(238, 150);
			this.lblAnnexeD1.TabIndex = 2;
			this.lblAnnexeD1.Text = "1) Marchandises en stock ne tombant pas dans le champ d'application de l'article 56ter de la loi TVA et à l'exclusion des tabacs fabriqués, lesquels sont à indiquer sous 2)";
			// 
			// lblAnnexeDDateStop
			// 
			this.lblAnnexeDDateStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeDDateStop.Location = new System.Drawing.Point(411, 3);
			this.lblAnnexeDDateStop.Name = "lblAnnexeDDateStop";
			this.lblAnnexeDDateStop.Size = new System.Drawing.Size(100, 13);
			this.lblAnnexeDDateStop.TabIndex = 1;
			this.lblAnnexeDDateStop.Text = "31.12.{0}";
			this.lblAnnexeDDateStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAnnexeDDateStart
			// 
			this.lblAnnexeDDateStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeDDateStart.Location = new System.Drawing.Point(305, 3);
			this.lblAnnexeDDateStart.Name = "lblAnnexeDDateStart";
			this.lblAnnexeDDateStart.Size = new System.Drawing.Size(100, 13);
			this.lblAnnexeDDateStart.TabIndex = 0;
			this.lblAnnexeDDateStart.Text = "01.01.{0}";
			this.lblAnnexeDDateStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAnnexeD115
			// 
			this.lblAnnexeD115.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD115.Location = new System.Drawing.Point(267, 22);
			this.lblAnnexeD115.Name = "lblAnnexeD115";
			this.lblAnnexeD115.Size = new System.Drawing.Size(32, 13);
			this.lblAnnexeD115.TabIndex = 3;
			this.lblAnnexeD115.Text = "15%";
			this.lblAnnexeD115.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD16
			// 
			this.lblAnnexeD16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD16.Location = new System.Drawing.Point(267, 48);
			this.lblAnnexeD16.Name = "lblAnnexeD16";
			this.lblAnnexeD16.Size = new System.Drawing.Size(32, 13);
			this.lblAnnexeD16.TabIndex = 6;
			this.lblAnnexeD16.Text = "6%";
			this.lblAnnexeD16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD13
			// 
			this.lblAnnexeD13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD13.Location = new System.Drawing.Point(267, 74);
			this.lblAnnexeD13.Name = "lblAnnexeD13";
			this.lblAnnexeD13.Size = new System.Drawing.Size(32, 13);
			this.lblAnnexeD13.TabIndex = 9;
			this.lblAnnexeD13.Text = "3%";
			this.lblAnnexeD13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD112
			// 
			this.lblAnnexeD112.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD112.Location = new System.Drawing.Point(267, 100);
			this.lblAnnexeD112.Name = "lblAnnexeD112";
			this.lblAnnexeD112.Size = new System.Drawing.Size(32, 13);
			this.lblAnnexeD112.TabIndex = 12;
			this.lblAnnexeD112.Text = "12%";
			this.lblAnnexeD112.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD14
			// 
			this.lblAnnexeD14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD14.Location = new System.Drawing.Point(267, 126);
			this.lblAnnexeD14.Name = "lblAnnexeD14";
			this.lblAnnexeD14.Size = new System.Drawing.Size(32, 13);
			this.lblAnnexeD14.TabIndex = 15;
			this.lblAnnexeD14.Text = "4%";
			this.lblAnnexeD14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD110
			// 
			this.lblAnnexeD110.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD110.Location = new System.Drawing.Point(267, 152);
			this.lblAnnexeD110.Name = "lblAnnexeD110";
			this.lblAnnexeD110.Size = new System.Drawing.Size(32, 13);
			this.lblAnnexeD110.TabIndex = 18;
			this.lblAnnexeD110.Text = "10%";
			this.lblAnnexeD110.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD10
			// 
			this.lblAnnexeD10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD10.Location = new System.Drawing.Point(23, 204);
			this.lblAnnexeD10.Name = "lblAnnexeD10";
			this.lblAnnexeD10.Size = new System.Drawing.Size(276, 13);
			this.lblAnnexeD10.TabIndex = 25;
			this.lblAnnexeD10.Text = "exonérées";
			this.lblAnnexeD10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAnnexeD164177
			// 
			this.lblAnnexeD164177.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD164177.Location = new System.Drawing.Point(41, 230);
			this.lblAnnexeD164177.Name = "lblAnnexeD164177";
			this.lblAnnexeD164177.Size = new System.Drawing.Size(258, 13);
			this.lblAnnexeD164177.TabIndex = 28;
			this.lblAnnexeD164177.Text = "- marchadises destinées à la revente en l'état :";
			// 
			// lblAnnexeD165178
			// 
			this.lblAnnexeD165178.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnnexeD165178.Location = new System.Drawing.Point(41, 256);
			this.lblAnnexeD165178.Name = "lblAnnexeD165178";
			this.lblAnnexeD165178.Size = new System.Drawing.Size(258, 13);
			this.lblAnnexeD165178.TabIndex = 31;
			this.lblAnnexeD165178.Text = "- produits fabriqués dans l'entreprise :";
			// 
			// lblAnnexeD2
			// 
			this.lblAnnexeD2.Location = new System.Drawing.Point(6, 282);
			this.lblAnnexeD2.Name = "lblAnnexeD2";
			this.lblAnnexeD2.Size = new System.Drawing.Size(276, 13);
			this.lblAnnexeD2.TabIndex = 34;
			this.lblAnnexeD2.Text = "2) Tabacs fabriqués en stock";
			// 
			// lblAnnexeD4
			// 
			this.lblAnnexeD4.Location = new System.Drawing.Point(6, 308);
			this.lblAnnexeD4.Name = "lblAnnexeD4";
			this.lblAnnexeD4.Size = new System.Drawing.Size(276, 13);
			this.lblAnnexeD4.TabIndex = 37;
			this.lblAnnexeD4.Text = "4) Travaux en cours (TVA non comprise)";
			// 
			// lblAnnexeD5
			// 
			this.lblAnnexeD5.Location = new System.Drawing.Point(6, 334);
			this.lblAnnexeD5.Name = "lblAnnexeD5";
			this.lblAnnexeD5.Size = new System.Drawing.Size(276, 13);
			this.lblAnnexeD5.TabIndex = 40;
			this.lblAnnexeD5.Text = "5) Créances sur clients (TVA non comprise)";
			// 
			// lblAnnexeD6
			// 
			this.lblAnnexeD6.Location = new System.Drawing.Point(6, 360);
			this.lblAnnexeD6.Name = "lblAnnexeD6";
			this.lblAnnexeD6.Size = new System.Drawing.Size(276, 13);
			this.lblAnnexeD6.TabIndex = 43;
			this.lblAnnexeD6.Text = "6) Avances par clients (TVA non comprise)";
			// 
			// tbBox120
			// 
			this.tbBox120.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox120.Location = new System.Drawing.Point(305, 357);
			this.tbBox120.Name = "tbBox120";
			this.tbBox120.Size = new System.Drawing.Size(100, 20);
			this.tbBox120.TabIndex = 44;
			// 
			// tbBox118
			// 
			this.tbBox118.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox118.Location = new System.Drawing.Point(305, 331);
			this.tbBox118.Name = "tbBox118";
			this.tbBox118.Size = new System.Drawing.Size(100, 20);
			this.tbBox118.TabIndex = 41;
			// 
			// tbBox116
			// 
			this.tbBox116.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox116.Location = new System.Drawing.Point(305, 305);
			this.tbBox116.Name = "tbBox116";
			this.tbBox116.Size = new System.Drawing.Size(100, 20);
			this.tbBox116.TabIndex = 38;
			// 
			// tbBox167
			// 
			this.tbBox167.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox167.Location = new System.Drawing.Point(305, 279);
			this.tbBox167.Name = "tbBox167";
			this.tbBox167.Size = new System.Drawing.Size(100, 20);
			this.tbBox167.TabIndex = 35;
			// 
			// tbBox165
			// 
			this.tbBox165.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox165.Location = new System.Drawing.Point(305, 253);
			this.tbBox165.Name = "tbBox165";
			this.tbBox165.Size = new System.Drawing.Size(100, 20);
			this.tbBox165.TabIndex = 32;
			// 
			// tbBox121
			// 
			this.tbBox121.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox121.Location = new System.Drawing.Point(411, 357);
			this.tbBox121.Name = "tbBox121";
			this.tbBox121.Size = new System.Drawing.Size(100, 20);
			this.tbBox121.TabIndex = 45;
			// 
			// tbBox119
			// 
			this.tbBox119.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox119.Location = new System.Drawing.Point(411, 331);
			this.tbBox119.Name = "tbBox119";
			this.tbBox119.Size = new System.Drawing.Size(100, 20);
			this.tbBox119.TabIndex = 42;
			// 
			// tbBox117
			// 
			this.tbBox117.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox117.Location = new System.Drawing.Point(411, 305);
			this.tbBox117.Name = "tbBox117";
			this.tbBox117.Size = new System.Drawing.Size(100, 20);
			this.tbBox117.TabIndex = 39;
			// 
			// tbBox180
			// 
			this.tbBox180.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox180.Location = new System.Drawing.Point(411, 279);
			this.tbBox180.Name = "tbBox180";
			this.tbBox180.Size = new System.Drawing.Size(100, 20);
			this.tbBox180.TabIndex = 36;
			// 
			// tbBox178
			// 
			this.tbBox178.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox178.Location = new System.Drawing.Point(411, 253);
			this.tbBox178.Name = "tbBox178";
			this.tbBox178.Size = new System.Drawing.Size(100, 20);
			this.tbBox178.TabIndex = 33;
			// 
			// tbBox164
			// 
			this.tbBox164.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox164.Location = new System.Drawing.Point(305, 227);
			this.tbBox164.Name = "tbBox164";
			this.tbBox164.Size = new System.Drawing.Size(100, 20);
			this.tbBox164.TabIndex = 29;
			// 
			// tbBox200
			// 
			this.tbBox200.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox200.Location = new System.Drawing.Point(305, 201);
			this.tbBox200.Name = "tbBox200";
			this.tbBox200.Size = new System.Drawing.Size(100, 20);
			this.tbBox200.TabIndex = 26;
			// 
			// tbBox162
			// 
			this.tbBox162.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox162.Location = new System.Drawing.Point(305, 175);
			this.tbBox162.Name = "tbBox162";
			this.tbBox162.Size = new System.Drawing.Size(100, 20);
			this.tbBox162.TabIndex = 23;
			// 
			// tbBox161
			// 
			this.tbBox161.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox161.Location = new System.Drawing.Point(305, 149);
			this.tbBox161.Name = "tbBox161";
			this.tbBox161.Size = new System.Drawing.Size(100, 20);
			this.tbBox161.TabIndex = 19;
			// 
			// tbBox160
			// 
			this.tbBox160.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox160.Location = new System.Drawing.Point(305, 123);
			this.tbBox160.Name = "tbBox160";
			this.tbBox160.Size = new System.Drawing.Size(100, 20);
			this.tbBox160.TabIndex = 16;
			// 
			// tbBox159
			// 
			this.tbBox159.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox159.Location = new System.Drawing.Point(305, 97);
			this.tbBox159.Name = "tbBox159";
			this.tbBox159.Size = new System.Drawing.Size(100, 20);
			this.tbBox159.TabIndex = 13;
			// 
			// tbBox158
			// 
			this.tbBox158.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox158.Location = new System.Drawing.Point(305, 71);
			this.tbBox158.Name = "tbBox158";
			this.tbBox158.Size = new System.Drawing.Size(100, 20);
			this.tbBox158.TabIndex = 10;
			// 
			// tbBox157
			// 
			this.tbBox157.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox157.Location = new System.Drawing.Point(305, 45);
			this.tbBox157.Name = "tbBox157";
			this.tbBox157.Size = new System.Drawing.Size(100, 20);
			this.tbBox157.TabIndex = 7;
			// 
			// tbBox156
			// 
			this.tbBox156.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox156.Location = new System.Drawing.Point(305, 19);
			this.tbBox156.Name = "tbBox156";
			this.tbBox156.Size = new System.Drawing.Size(100, 20);
			this.tbBox156.TabIndex = 4;
			// 
			// tbBox177
			// 
			this.tbBox177.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox177.Location = new System.Drawing.Point(411, 227);
			this.tbBox177.Name = "tbBox177";
			this.tbBox177.Size = new System.Drawing.Size(100, 20);
			this.tbBox177.TabIndex = 30;
			// 
			// tbBox201
			// 
			this.tbBox201.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox201.Location = new System.Drawing.Point(411, 201);
			this.tbBox201.Name = "tbBox201";
			this.tbBox201.Size = new System.Drawing.Size(100, 20);
			this.tbBox201.TabIndex = 27;
			// 
			// tbBox175
			// 
			this.tbBox175.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox175.Location = new System.Drawing.Point(411, 175);
			this.tbBox175.Name = "tbBox175";
			this.tbBox175.Size = new System.Drawing.Size(100, 20);
			this.tbBox175.TabIndex = 24;
			// 
			// tbBox174
			// 
			this.tbBox174.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox174.Location = new System.Drawing.Point(411, 149);
			this.tbBox174.Name = "tbBox174";
			this.tbBox174.Size = new System.Drawing.Size(100, 20);
			this.tbBox174.TabIndex = 20;
			// 
			// tbBox173
			// 
			this.tbBox173.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox173.Location = new System.Drawing.Point(411, 123);
			this.tbBox173.Name = "tbBox173";
			this.tbBox173.Size = new System.Drawing.Size(100, 20);
			this.tbBox173.TabIndex = 17;
			// 
			// tbBox172
			// 
			this.tbBox172.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox172.Location = new System.Drawing.Point(411, 97);
			this.tbBox172.Name = "tbBox172";
			this.tbBox172.Size = new System.Drawing.Size(100, 20);
			this.tbBox172.TabIndex = 14;
			// 
			// tbBox171
			// 
			this.tbBox171.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox171.Location = new System.Drawing.Point(411, 71);
			this.tbBox171.Name = "tbBox171";
			this.tbBox171.Size = new System.Drawing.Size(100, 20);
			this.tbBox171.TabIndex = 11;
			// 
			// tbBox170
			// 
			this.tbBox170.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox170.Location = new System.Drawing.Point(411, 45);
			this.tbBox170.Name = "tbBox170";
			this.tbBox170.Size = new System.Drawing.Size(100, 20);
			this.tbBox170.TabIndex = 8;
			// 
			// tbBox169
			// 
			this.tbBox169.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox169.Location = new System.Drawing.Point(411, 19);
			this.tbBox169.Name = "tbBox169";
			this.tbBox169.Size = new System.Drawing.Size(100, 20);
			this.tbBox169.TabIndex = 5;
			// 
			// tpAnnexeE
			// 
			this.tpAnnexeE.Controls.Add(this.gbBox400To402);
			this.tpAnnexeE.Controls.Add(this.gbBox397To399);
			this.tpAnnexeE.Location = new System.Drawing.Point(4, 22);
			this.tpAnnexeE.Name = "tpAnnexeE";
			this.tpAnnexeE.Padding = new System.Windows.Forms.Padding(3);
			this.tpAnnexeE.Size = new System.Drawing.Size(517, 236);
			this.tpAnnexeE.TabIndex = 3;
			this.tpAnnexeE.Text = "Annexe E";
			this.tpAnnexeE.UseVisualStyleBackColor = true;
			// 
			// gbBox400To402
			// 
			this.gbBox400To402.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox400To402.Controls.Add(this.tbBox402);
			this.gbBox400To402.Controls.Add(this.tbBox401);
			this.gbBox400To402.Controls.Add(this.tbBox400);
			this.gbBox400To402.Controls.Add(this.lblBox401402);
			this.gbBox400To402.Controls.Add(this.lblBox400);
			this.gbBox400To402.Location = new System.Drawing.Point(6, 147);
			this.gbBox400To402.Name = "gbBox400To402";
			this.gbBox400To402.Size = new System.Drawing.Size(505, 135);
			this.gbBox400To402.TabIndex = 1;
			this.gbBox400To402.TabStop = false;
			this.gbBox400To402.Text = "A - 18. a) Bailleur";
			// 
			// tbBox402
			// 
			this.tbBox402.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox402.Location = new System.Drawing.Point(6, 109);
			this.tbBox402.MaxLength = 255;
			this.tbBox402.Name = "tbBox402";
			this.tbBox402.Size = new System.Drawing.Size(493, 20);
			this.tbBox402.TabIndex = 4;
			// 
			// tbBox401
			// 
			this.tbBox401.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox401.Location = new System.Drawing.Point(6, 83);
			this.tbBox401.MaxLength = 255;
			this.tbBox401.Name = "tbBox401";
			this.tbBox401.Size = new System.Drawing.Size(493, 20);
			this.tbBox401.TabIndex = 3;
			// 
			// tbBox400
			// 
			this.tbBox400.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox400.Location = new System.Drawing.Point(6, 38);
			this.tbBox400.MaxLength = 255;
			this.tbBox400.Name = "tbBox400";
			this.tbBox400.Size = new System.Drawing.Size(493, 20);
			this.tbBox400.TabIndex = 1;
			// 
			// lblBox401402
			// 
			this.lblBox401402.AutoSize = true;
			this.lblBox401402.Location = new System.Drawing.Point(6, 67);
			this.lblBox401402.Name = "lblBox401402";
			this.lblBox401402.Size = new System.Drawing.Size(134, 13);
			this.lblBox401402.TabIndex = 2;
			this.lblBox401402.Text = "Adresse (Case 401 / 402) :";
			// 
			// lblBox400
			// 
			this.lblBox400.AutoSize = true;
			this.lblBox400.Location = new System.Drawing.Point(6, 22);
			this.lblBox400.Name = "lblBox400";
			this.lblBox400.Size = new System.Drawing.Size(89, 13);
			this.lblBox400.TabIndex = 0;
			this.lblBox400.Text = "Nom (Case 400) :";
			// 
			// gbBox397To399
			// 
			this.gbBox397To399.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbBox397To399.Controls.Add(this.tbBox399);
			this.gbBox397To399.Controls.Add(this.tbBox398);
			this.gbBox397To399.Controls.Add(this.tbBox397);
			this.gbBox397To399.Controls.Add(this.lblBox398399);
			this.gbBox397To399.Controls.Add(this.lblBox397);
			this.gbBox397To399.Location = new System.Drawing.Point(6, 6);
			this.gbBox397To399.Name = "gbBox397To399";
			this.gbBox397To399.Size = new System.Drawing.Size(505, 135);
			this.gbBox397To399.TabIndex = 0;
			this.gbBox397To399.TabStop = false;
			this.gbBox397To399.Text = "A - 9. Comptable";
			// 
			// tbBox399
			// 
			this.tbBox399.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox399.Location = new System.Drawing.Point(6, 109);
			this.tbBox399.MaxLength = 255;
			this.tbBox399.Name = "tbBox399";
			this.tbBox399.Size = new System.Drawing.Size(493, 20);
			this.tbBox399.TabIndex = 4;
			// 
			// tbBox398
			// 
			this.tbBox398.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox398.Location = new System.Drawing.Point(6, 83);
			this.tbBox398.MaxLength = 255;
			this.tbBox398.Name = "tbBox398";
			this.tbBox398.Size = new System.Drawing.Size(493, 20);
			this.tbBox398.TabIndex = 3;
			// 
			// tbBox397
			// 
			this.tbBox397.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBox397.Location = new System.Drawing.Point(6, 38);
			this.tbBox397.MaxLength = 255;
			this.tbBox397.Name = "tbBox397";
			this.tbBox397.Size = new System.Drawing.Size(493, 20);
			this.tbBox397.TabIndex = 1;
			// 
			// lblBox398399
			// 
			this.lblBox398399.AutoSize = true;
			this.lblBox398399.Location = new System.Drawing.Point(6, 67);
			this.lblBox398399.Name = "lblBox398399";
			this.lblBox398399.Size = new System.Drawing.Size(134, 13);
			this.lblBox398399.TabIndex = 2;
			this.lblBox398399.Text = "Adresse (Case 398 / 399) :";
			// 
			// lblBox397
			// 
			this.lblBox397.AutoSize = true;
			this.lblBox397.Location = new System.Drawing.Point(6, 22);
			this.lblBox397.Name = "lblBox397";
			this.lblBox397.Size = new System.Drawing.Size(89, 13);
			this.lblBox397.TabIndex = 0;
			this.lblBox397.Text = "Nom (Case 397) :";
			// 
			// VATSettingsDetailVATAnnual2010Dialog
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(563, 348);
			this.Controls.Add(this.tcReport);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VATSettingsDetailVATAnnual2010Dialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Paramétrage : {0} - {1}";
			this.Load += new System.EventHandler(this.VATSettingsDetailVATAnnual2010Dialog_Load);
			this.tcReport.ResumeLayout(false);
			this.tpVAT.ResumeLayout(false);
			this.tcVAT.ResumeLayout(false);
			this.tpVATPage1.ResumeLayout(false);
			this.gbBox204205.ResumeLayout(false);
			this.gbBox204205.PerformLayout();
			this.gbBox206.ResumeLayout(false);
			this.gbBox206.PerformLayout();
			this.tpVATPage2.ResumeLayout(false);
			this.gbBox403.ResumeLayout(false);
			this.gbBox403.PerformLayout();
			this.tpVATPage3.ResumeLayout(false);
			this.gbBox094To096.ResumeLayout(false);
			this.gbBox094To096.PerformLayout();
			this.gbBox229.ResumeLayout(false);
			this.gbBox229.PerformLayout();
			this.tpVATPage4.ResumeLayout(false);
			this.gbBox237.ResumeLayout(false);
			this.gbBox237.PerformLayout();
			this.gbBox238.ResumeLayout(false);
			this.gbBox238.PerformLayout();
			this.gbBox108109.ResumeLayout(false);
			this.gbBox108109.PerformLayout();
			this.gbBox233To256.ResumeLayout(false);
			this.gbBox233To256.PerformLayout();
			this.tpAnnexe.ResumeLayout(false);
			this.tcAnnexe.ResumeLayout(false);
			this.tpAnnexeA.ResumeLayout(false);
			this.gbBox357.ResumeLayout(false);
			this.gbBox357.PerformLayout();
			this.gbBox321.ResumeLayout(false);
			this.gbBox321.PerformLayout();
			this.gbBox318.ResumeLayout(false);
			this.gbBox318.PerformLayout();
			this.gbBox278.ResumeLayout(false);
			this.gbBox278.PerformLayout();
			this.gbBox273.ResumeLayout(false);
			this.gbBox273.PerformLayout();
			this.gbBox264.ResumeLayout(false);
			this.gbBox264.PerformLayout();
			this.tpAnnexeB.ResumeLayout(false);
			this.gbBox387.ResumeLayout(false);
			this.gbBox387.PerformLayout();
			this.gbBox383384.ResumeLayout(false);
			this.gbBox383384.PerformLayout();
			this.tpAnnexeC.ResumeLayout(false);
			this.gbBox394.ResumeLayout(false);
			this.gbBox394.PerformLayout();
			this.tpAnnexeD.ResumeLayout(false);
			this.tpAnnexeD.PerformLayout();
			this.tpAnnexeE.ResumeLayout(false);
			this.gbBox400To402.ResumeLayout(false);
			this.gbBox400To402.PerformLayout();
			this.gbBox397To399.ResumeLayout(false);
			this.gbBox397To399.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private Infragistics.Win.Misc.UltraButton btnCancel;
		private Infragistics.Win.Misc.UltraButton btnOK;
		private System.Windows.Forms.TabControl tcReport;
		private System.Windows.Forms.TabPage tpVAT;
		private System.Windows.Forms.TabControl tcVAT;
		private System.Windows.Forms.TabPage tpVATPage1;
		private System.Windows.Forms.GroupBox gbBox204205;
		private System.Windows.Forms.RadioButton rbBox204;
		private System.Windows.Forms.RadioButton rbBox205;
		private System.Windows.Forms.GroupBox gbBox206;
		private System.Windows.Forms.Label lblBox206;
		private System.Windows.Forms.TextBox tbBox206;
		private System.Windows.Forms.TabPage tpVATPage2;
		private System.Windows.Forms.GroupBox gbBox403;
		private System.Windows.Forms.Label lblBox403;
		private Multi_100.UserControls.NumericTextBox tbBox403;
		private System.Windows.Forms.Label lblPercentageBox403;
		private System.Windows.Forms.TabPage tpVATPage3;
		private System.Windows.Forms.GroupBox gbBox229;
		private System.Windows.Forms.Label lblBox229;
		private System.Windows.Forms.TextBox tbBox229;
		private System.Windows.Forms.TabPage tpVATPage4;
		private System.Windows.Forms.GroupBox gbBox237;
		private System.Windows.Forms.Label lblBox237;
		private System.Windows.Forms.TextBox tbBox237;
		private System.Windows.Forms.GroupBox gbBox238;
		private System.Windows.Forms.Label lblBox238;
		private System.Windows.Forms.TextBox tbBox238;
		private System.Windows.Forms.GroupBox gbBox108109;
		private System.Windows.Forms.Label lblBox109;
		private Multi_100.UserControls.NumericTextBox tbBox109;
		private System.Windows.Forms.Label lblBox108;
		private Multi_100.UserControls.NumericTextBox tbBox108;
		private System.Windows.Forms.GroupBox gbBox233To256;
		private System.Windows.Forms.Label lblBox233To236;
		private System.Windows.Forms.DateTimePicker dtpStop;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.TabPage tpAnnexe;
		private System.Windows.Forms.TabControl tcAnnexe;
		private System.Windows.Forms.TabPage tpAnnexeA;
		private System.Windows.Forms.GroupBox gbBox357;
		private System.Windows.Forms.Label lblBox357;
		private System.Windows.Forms.TextBox tbBox357;
		private System.Windows.Forms.GroupBox gbBox321;
		private System.Windows.Forms.Label lblBox321;
		private System.Windows.Forms.TextBox tbBox321;
		private System.Windows.Forms.GroupBox gbBox318;
		private System.Windows.Forms.Label lblBox318;
		private System.Windows.Forms.TextBox tbBox318;
		private System.Windows.Forms.GroupBox gbBox278;
		private System.Windows.Forms.Label lblBox278;
		private System.Windows.Forms.TextBox tbBox278;
		private System.Windows.Forms.GroupBox gbBox273;
		private System.Windows.Forms.Label lblBox273;
		private System.Windows.Forms.TextBox tbBox273;
		private System.Windows.Forms.GroupBox gbBox264;
		private System.Windows.Forms.Label lblBox264;
		private System.Windows.Forms.TextBox tbBox264;
		private System.Windows.Forms.TabPage tpAnnexeB;
		private System.Windows.Forms.GroupBox gbBox387;
		private System.Windows.Forms.Label lblBox387;
		private System.Windows.Forms.TextBox tbBox387;
		private System.Windows.Forms.GroupBox gbBox383384;
		private System.Windows.Forms.Label lblBox384;
		private Multi_100.UserControls.NumericTextBox tbBox384;
		private System.Windows.Forms.Label lblBox383;
		private Multi_100.UserControls.NumericTextBox tbBox383;
		private System.Windows.Forms.TabPage tpAnnexeC;
		private System.Windows.Forms.GroupBox gbBox394;
		private System.Windows.Forms.Label lblBox394;
		private Multi_100.UserControls.NumericTextBox tbBox394;
		private System.Windows.Forms.Label lblPercentageBox394;
		private System.Windows.Forms.TabPage tpAnnexeD;
		private Multi_100.UserControls.NumericTextBox tbBox396;
		private System.Windows.Forms.Label lblPercentage396;
		private System.Windows.Forms.Label lblAnnexeD1;
		private System.Windows.Forms.Label lblAnnexeDDateStop;
		private System.Windows.Forms.Label lblAnnexeDDateStart;
		private System.Windows.Forms.Label lblAnnexeD115;
		private System.Windows.Forms.Label lblAnnexeD16;
		private System.Windows.Forms.Label lblAnnexeD13;
		private System.Windows.Forms.Label lblAnnexeD112;
		private System.Windows.Forms.Label lblAnnexeD14;
		private System.Windows.Forms.Label lblAnnexeD110;
		private System.Windows.Forms.Label lblAnnexeD10;
		private System.Windows.Forms.Label lblAnnexeD164177;
		private System.Windows.Forms.Label lblAnnexeD165178;
		private System.Windows.Forms.Label lblAnnexeD2;
		private System.Windows.Forms.Label lblAnnexeD4;
		private System.Windows.Forms.Label lblAnnexeD5;
		private System.Windows.Forms.Label lblAnnexeD6;
		private Multi_100.UserControls.NumericTextBox tbBox120;
		private Multi_100.UserControls.NumericTextBox tbBox118;
		private Multi_100.UserControls.NumericTextBox tbBox116;
		private Multi_100.UserControls.NumericTextBox tbBox167;
		private Multi_100.UserControls.NumericTextBox tbBox165;
		private Multi_100.UserControls.NumericTextBox tbBox121;
		private Multi_100.UserControls.NumericTextBox tbBox119;
		private Multi_100.UserControls.NumericTextBox tbBox117;
		private Multi_100.UserControls.NumericTextBox tbBox180;
		private Multi_100.UserControls.NumericTextBox tbBox178;
		private Multi_100.UserControls.NumericTextBox tbBox164;
		private Multi_100.UserControls.NumericTextBox tbBox200;
		private Multi_100.UserControls.NumericTextBox tbBox162;
		private Multi_100.UserControls.NumericTextBox tbBox161;
		private Multi_100.UserControls.NumericTextBox tbBox160;
		private Multi_100.UserControls.NumericTextBox tbBox159;
		private Multi_100.UserControls.NumericTextBox tbBox158;
		private Multi_100.UserControls.NumericTextBox tbBox157;
		private Multi_100.UserControls.NumericTextBox tbBox156;
		private Multi_100.UserControls.NumericTextBox tbBox177;
		private Multi_100.UserControls.NumericTextBox tbBox201;
		private Multi_100.UserControls.NumericTextBox tbBox175;
		private Multi_100.UserControls.NumericTextBox tbBox174;
		private Multi_100.UserControls.NumericTextBox tbBox173;
		private Multi_100.UserControls.NumericTextBox tbBox172;
		private Multi_100.UserControls.NumericTextBox tbBox171;
		private Multi_100.UserControls.NumericTextBox tbBox170;
		private Multi_100.UserControls.NumericTextBox tbBox169;
		private System.Windows.Forms.TabPage tpAnnexeE;
		private System.Windows.Forms.GroupBox gbBox400To402;
		private System.Windows.Forms.TextBox tbBox402;
		private System.Windows.Forms.TextBox tbBox401;
		private System.Windows.Forms.TextBox tbBox400;
		private System.Windows.Forms.Label lblBox401402;
		private System.Windows.Forms.Label lblBox400;
		private System.Windows.Forms.GroupBox gbBox397To399;
		private System.Windows.Forms.TextBox tbBox399;
		private System.Windows.Forms.TextBox tbBox398;
		private System.Windows.Forms.TextBox tbBox397;
		private System.Windows.Forms.Label lblBox398399;
		private System.Windows.Forms.Label lblBox397;
		private System.Windows.Forms.GroupBox gbBox094To096;
		private Multi_100.UserControls.NumericTextBox tbBox096;
		private System.Windows.Forms.Label lblBox096;
		private Multi_100.UserControls.NumericTextBox tbBox095;
		private System.Windows.Forms.Label lblBox095;
		private Multi_100.UserControls.NumericTextBox tbBox094;
		private System.Windows.Forms.Label lblBox094;
	}
}
