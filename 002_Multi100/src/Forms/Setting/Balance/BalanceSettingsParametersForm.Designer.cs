namespace Multi_100.Forms.Setting.Balance
{
    partial class BalanceSettingsParametersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BalanceSettingsParameter", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Clause = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Clause");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Sens = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sens");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Values = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Values");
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.lblType = new System.Windows.Forms.Label();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.pnlLike = new System.Windows.Forms.Panel();
            this.btnLike = new System.Windows.Forms.Button();
            this.lblLike = new System.Windows.Forms.Label();
            this.tbLike = new Multi_100.UserControls.GeneralAccountTextBox();
            this.pnlBetween = new System.Windows.Forms.Panel();
            this.btnBetweenTo = new System.Windows.Forms.Button();
            this.btnBetweenFrom = new System.Windows.Forms.Button();
            this.tbBetweenTo = new Multi_100.UserControls.GeneralAccountTextBox();
            this.lblGAAnd = new System.Windows.Forms.Label();
            this.lblBetween = new System.Windows.Forms.Label();
            this.tbBetweenFrom = new Multi_100.UserControls.GeneralAccountTextBox();
            this.pnlIn = new System.Windows.Forms.Panel();
            this.btnIn = new System.Windows.Forms.Button();
            this.lblIn = new System.Windows.Forms.Label();
            this.tbIn = new Multi_100.UserControls.GeneralAccountTextBox();
            this.ugParameters = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.balanceSettingsParameterGABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbGA = new System.Windows.Forms.GroupBox();
            this.cbSens = new System.Windows.Forms.ComboBox();
            this.lblSens = new System.Windows.Forms.Label();
            this.contextMenuStrip.SuspendLayout();
            this.pnlLike.SuspendLayout();
            this.pnlBetween.SuspendLayout();
            this.pnlIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceSettingsParameterGABindingSource)).BeginInit();
            this.gbGA.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip.Name = "cmsGA";
            this.contextMenuStrip.Size = new System.Drawing.Size(266, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::Multi_100.Properties.Resources.DeleteImage;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.deleteToolStripMenuItem.Text = "&Supprimer les éléments sélectionnés";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 332);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance2;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(247, 332);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(6, 22);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(37, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type :";
            // 
            // cbType
            // 
            this.cbType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(51, 19);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(334, 21);
            this.cbType.TabIndex = 1;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // pnlLike
            // 
            this.pnlLike.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLike.Controls.Add(this.btnLike);
            this.pnlLike.Controls.Add(this.lblLike);
            this.pnlLike.Controls.Add(this.tbLike);
            this.pnlLike.Location = new System.Drawing.Point(3, 43);
            this.pnlLike.Name = "pnlLike";
            this.pnlLike.Size = new System.Drawing.Size(385, 30);
            this.pnlLike.TabIndex = 2;
            this.pnlLike.Visible = false;
            // 
            // btnLike
            // 
            this.btnLike.Enabled = false;
            this.btnLike.Location = new System.Drawing.Point(174, 3);
            this.btnLike.Name = "btnLike";
            this.btnLike.Size = new System.Drawing.Size(27, 24);
            this.btnLike.TabIndex = 2;
            this.btnLike.Text = "...";
            this.btnLike.UseVisualStyleBackColor = true;
            this.btnLike.Click += new System.EventHandler(this.btnLike_Click);
            // 
            // lblLike
            // 
            this.lblLike.AutoSize = true;
            this.lblLike.Location = new System.Drawing.Point(3, 9);
            this.lblLike.Name = "lblLike";
            this.lblLike.Size = new System.Drawing.Size(29, 13);
            this.lblLike.TabIndex = 0;
            this.lblLike.Text = "Par :";
            // 
            // tbLike
            // 
            this.tbLike.Location = new System.Drawing.Point(48, 6);
            this.tbLike.MaxLength = 13;
            this.tbLike.Name = "tbLike";
            this.tbLike.Size = new System.Drawing.Size(120, 20);
            this.tbLike.TabIndex = 1;
            this.tbLike.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbLike_KeyUp);
            // 
            // pnlBetween
            // 
            this.pnlBetween.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBetween.Controls.Add(this.btnBetweenTo);
            this.pnlBetween.Controls.Add(this.btnBetweenFrom);
            this.pnlBetween.Controls.Add(this.tbBetweenTo);
            this.pnlBetween.Controls.Add(this.lblGAAnd);
            this.pnlBetween.Controls.Add(this.lblBetween);
            this.pnlBetween.Controls.Add(this.tbBetweenFrom);
            this.pnlBetween.Location = new System.Drawing.Point(3, 43);
            this.pnlBetween.Name = "pnlBetween";
            this.pnlBetween.Size = new System.Drawing.Size(385, 30);
            this.pnlBetween.TabIndex = 2;
            this.pnlBetween.Visible = false;
            // 
            // btnBetweenTo
            // 
            this.btnBetweenTo.Enabled = false;
            this.btnBetweenTo.Location = new System.Drawing.Point(355, 3);
            this.btnBetweenTo.Name = "btnBetweenTo";
            this.btnBetweenTo.Size = new System.Drawing.Size(27, 24);
            this.btnBetweenTo.TabIndex = 5;
            this.btnBetweenTo.Text = "...";
            this.btnBetweenTo.UseVisualStyleBackColor = true;
            this.btnBetweenTo.Click += new System.EventHandler(this.btnBetweenTo_Click);
            // 
            // btnBetweenFrom
            // 
            this.btnBetweenFrom.Enabled = false;
            this.btnBetweenFrom.Location = new System.Drawing.Point(174, 3);
            this.btnBetweenFrom.Name = "btnBetweenFrom";
            this.btnBetweenFrom.Size = new System.Drawing.Size(27, 24);
            this.btnBetweenFrom.TabIndex = 2;
            this.btnBetweenFrom.Text = "...";
            this.btnBetweenFrom.UseVisualStyleBackColor = true;
            this.btnBetweenFrom.Click += new System.EventHandler(this.btnBetweenFrom_Click);
            // 
            // tbBetweenTo
            // 
            this.tbBetweenTo.Location = new System.Drawing.Point(229, 6);
            this.tbBetweenTo.MaxLength = 13;
            this.tbBetweenTo.Name = "tbBetweenTo";
            this.tbBetweenTo.Size = new System.Drawing.Size(120, 20);
            this.tbBetweenTo.TabIndex = 4;
            this.tbBetweenTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBetweenTo_KeyUp);
            // 
            // lblGAAnd
            // 
            this.lblGAAnd.AutoSize = true;
            this.lblGAAnd.Location = new System.Drawing.Point(207, 9);
            this.lblGAAnd.Name = "lblGAAnd";
            this.lblGAAnd.Size = new System.Drawing.Size(16, 13);
            this.lblGAAnd.TabIndex = 3;
            this.lblGAAnd.Text = "et";
            // 
            // lblBetween
            // 
            this.lblBetween.AutoSize = true;
            this.lblBetween.Location = new System.Drawing.Point(3, 9);
            this.lblBetween.Name = "lblBetween";
            this.lblBetween.Size = new System.Drawing.Size(38, 13);
            this.lblBetween.TabIndex = 0;
            this.lblBetween.Text = "Entre :";
            // 
            // tbBetweenFrom
            // 
            this.tbBetweenFrom.Location = new System.Drawing.Point(48, 6);
            this.tbBetweenFrom.MaxLength = 13;
            this.tbBetweenFrom.Name = "tbBetweenFrom";
            this.tbBetweenFrom.Size = new System.Drawing.Size(120, 20);
            this.tbBetweenFrom.TabIndex = 1;
            this.tbBetweenFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBetweenFrom_KeyUp);
            // 
            // pnlIn
            // 
            this.pnlIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlIn.Controls.Add(this.btnIn);
            this.pnlIn.Controls.Add(this.lblIn);
            this.pnlIn.Controls.Add(this.tbIn);
            this.pnlIn.Location = new System.Drawing.Point(3, 43);
            this.pnlIn.Name = "pnlIn";
            this.pnlIn.Size = new System.Drawing.Size(385, 30);
            this.pnlIn.TabIndex = 2;
            this.pnlIn.Visible = false;
            // 
            // btnIn
            // 
            this.btnIn.Enabled = false;
            this.btnIn.Location = new System.Drawing.Point(174, 3);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(27, 24);
            this.btnIn.TabIndex = 2;
            this.btnIn.Text = "...";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // lblIn
            // 
            this.lblIn.AutoSize = true;
            this.lblIn.Location = new System.Drawing.Point(3, 9);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(39, 13);
            this.lblIn.TabIndex = 0;
            this.lblIn.Text = "Parmi :";
            // 
            // tbIn
            // 
            this.tbIn.Location = new System.Drawing.Point(48, 6);
            this.tbIn.MaxLength = 13;
            this.tbIn.Name = "tbIn";
            this.tbIn.Size = new System.Drawing.Size(120, 20);
            this.tbIn.TabIndex = 1;
            this.tbIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbIn_KeyUp);
            // 
            // ugParameters
            // 
            this.ugParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugParameters.ContextMenuStrip = this.contextMenuStrip;
            this.ugParameters.DataSource = this.balanceSettingsParameterGABindingSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugParameters.DisplayLayout.Appearance = appearance3;
            Clause.Header.Caption = "Type";
            Clause.Header.VisiblePosition = 0;
            Clause.Width = 110;
            Sens.Header.VisiblePosition = 2;
            Sens.Width = 80;
            Values.Header.Caption = "Valeur";
            Values.Header.VisiblePosition = 1;
            Values.Width = 160;
            ultraGridBand1.Columns.AddRange(new object[] {
            Clause,
            Sens,
            Values});
            this.ugParameters.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugParameters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugParameters.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugParameters.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugParameters.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugParameters.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugParameters.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugParameters.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugParameters.DisplayLayout.MaxColScrollRegions = 1;
            this.ugParameters.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugParameters.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            this.ugParameters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugParameters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugParameters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugParameters.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugParameters.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugParameters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugParameters.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugParameters.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugParameters.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugParameters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugParameters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugParameters.DisplayLayout.Override.RowAlternateAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugParameters.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugParameters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugParameters.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugParameters.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ugParameters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugParameters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugParameters.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugParameters.Location = new System.Drawing.Point(6, 103);
            this.ugParameters.Name = "ugParameters";
            this.ugParameters.Size = new System.Drawing.Size(379, 205);
            this.ugParameters.TabIndex = 5;
            this.ugParameters.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugParameters_AfterSelectChange);
            // 
            // balanceSettingsParameterGABindingSource
            // 
            this.balanceSettingsParameterGABindingSource.DataSource = typeof(Multi_100.Classes.Balance.BalanceSettingsParameter);
            // 
            // gbGA
            // 
            this.gbGA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGA.Controls.Add(this.cbSens);
            this.gbGA.Controls.Add(this.lblSens);
            this.gbGA.Controls.Add(this.cbType);
            this.gbGA.Controls.Add(this.ugParameters);
            this.gbGA.Controls.Add(this.pnlLike);
            this.gbGA.Controls.Add(this.lblType);
            this.gbGA.Controls.Add(this.pnlBetween);
            this.gbGA.Controls.Add(this.pnlIn);
            this.gbGA.Location = new System.Drawing.Point(12, 12);
            this.gbGA.Name = "gbGA";
            this.gbGA.Size = new System.Drawing.Size(391, 314);
            this.gbGA.TabIndex = 0;
            this.gbGA.TabStop = false;
            this.gbGA.Text = "Comptes généraux";
            // 
            // cbSens
            // 
            this.cbSens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSens.FormattingEnabled = true;
            this.cbSens.Location = new System.Drawing.Point(51, 76);
            this.cbSens.Name = "cbSens";
            this.cbSens.Size = new System.Drawing.Size(153, 21);
            this.cbSens.TabIndex = 4;
            this.cbSens.SelectedIndexChanged += new System.EventHandler(this.cbSens_SelectedIndexChanged);
            // 
            // lblSens
            // 
            this.lblSens.AutoSize = true;
            this.lblSens.Location = new System.Drawing.Point(6, 79);
            this.lblSens.Name = "lblSens";
            this.lblSens.Size = new System.Drawing.Size(37, 13);
            this.lblSens.TabIndex = 3;
            this.lblSens.Text = "Sens :";
            // 
            // BalanceSettingsParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(415, 368);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbGA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BalanceSettingsParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramètres : {0} - {1} - Bilan - {2}";
            this.Activated += new System.EventHandler(this.BalanceSettingsParametersForm_Activated);
            this.Deactivate += new System.EventHandler(this.BalanceSettingsParametersForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BalanceSettingsParametersForm_FormClosing);
            this.Load += new System.EventHandler(this.BalanceSettingsParametersForm_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.pnlLike.ResumeLayout(false);
            this.pnlLike.PerformLayout();
            this.pnlBetween.ResumeLayout(false);
            this.pnlBetween.PerformLayout();
            this.pnlIn.ResumeLayout(false);
            this.pnlIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.balanceSettingsParameterGABindingSource)).EndInit();
            this.gbGA.ResumeLayout(false);
            this.gbGA.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.BindingSource balanceSettingsParameterGABindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Label lblType;
    	private System.Windows.Forms.ComboBox cbType;
    	private System.Windows.Forms.Panel pnlLike;
    	private System.Windows.Forms.Label lblLike;
        private Multi_100.UserControls.GeneralAccountTextBox tbLike;
        private System.Windows.Forms.Panel pnlBetween;
        private Multi_100.UserControls.GeneralAccountTextBox tbBetweenTo;
        private System.Windows.Forms.Label lblGAAnd;
        private System.Windows.Forms.Label lblBetween;
        private Multi_100.UserControls.GeneralAccountTextBox tbBetweenFrom;
        private System.Windows.Forms.Panel pnlIn;
        private System.Windows.Forms.Label lblIn;
        private Multi_100.UserControls.GeneralAccountTextBox tbIn;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugParameters;
        private System.Windows.Forms.GroupBox gbGA;
        private System.Windows.Forms.ComboBox cbSens;
        private System.Windows.Forms.Label lblSens;
        private System.Windows.Forms.Button btnLike;
        private System.Windows.Forms.Button btnBetweenTo;
        private System.Windows.Forms.Button btnBetweenFrom;
        private System.Windows.Forms.Button btnIn;
    }
}
