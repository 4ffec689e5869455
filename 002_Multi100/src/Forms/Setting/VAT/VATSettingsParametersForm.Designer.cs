using System.Windows.Forms;
using Infragistics.Win;

namespace Multi_100.Forms.Setting.VAT
{
    public partial class VATSettingsParametersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATSettingsParameter", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Values");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATSettingsParameter", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Values");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.tcParameters = new System.Windows.Forms.TabControl();
            this.tpGeneralAccounts = new System.Windows.Forms.TabPage();
            this.lblGAType = new System.Windows.Forms.Label();
            this.cbGAType = new System.Windows.Forms.ComboBox();
            this.ugGAParameters = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vatSettingsParameterGABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlGALike = new System.Windows.Forms.Panel();
            this.btnGALike = new System.Windows.Forms.Button();
            this.lblGALike = new System.Windows.Forms.Label();
            this.tbGALike = new Multi_100.UserControls.GeneralAccountTextBox();
            this.pnlGABetween = new System.Windows.Forms.Panel();
            this.btnGABetweenFrom = new System.Windows.Forms.Button();
            this.btnGABetweenTo = new System.Windows.Forms.Button();
            this.tbGABetweenTo = new Multi_100.UserControls.GeneralAccountTextBox();
            this.lblGAAnd = new System.Windows.Forms.Label();
            this.lblGABetween = new System.Windows.Forms.Label();
            this.tbGABetweenFrom = new Multi_100.UserControls.GeneralAccountTextBox();
            this.pnlGAIn = new System.Windows.Forms.Panel();
            this.btnGAIn = new System.Windows.Forms.Button();
            this.lblGAIn = new System.Windows.Forms.Label();
            this.tbGAIn = new Multi_100.UserControls.GeneralAccountTextBox();
            this.tpTaxCodes = new System.Windows.Forms.TabPage();
            this.lblTCType = new System.Windows.Forms.Label();
            this.cbTCType = new System.Windows.Forms.ComboBox();
            this.ugTCParameters = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.vatSettingsParameterTCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTCLike = new System.Windows.Forms.Panel();
            this.btnTCLike = new System.Windows.Forms.Button();
            this.lblTCLike = new System.Windows.Forms.Label();
            this.tbTCLike = new Multi_100.UserControls.TaxCodeTextBox();
            this.pnlTCBetween = new System.Windows.Forms.Panel();
            this.btnTCBetweenTo = new System.Windows.Forms.Button();
            this.btnTCBetweenFrom = new System.Windows.Forms.Button();
            this.tbTCBetweenTo = new Multi_100.UserControls.TaxCodeTextBox();
            this.lblTCAnd = new System.Windows.Forms.Label();
            this.lblTCBetween = new System.Windows.Forms.Label();
            this.tbTCBetweenFrom = new Multi_100.UserControls.TaxCodeTextBox();
            this.pnlTCIn = new System.Windows.Forms.Panel();
            this.btnTCIn = new System.Windows.Forms.Button();
            this.lblTCIn = new System.Windows.Forms.Label();
            this.tbTCIn = new Multi_100.UserControls.TaxCodeTextBox();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.tcParameters.SuspendLayout();
            this.tpGeneralAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugGAParameters)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatSettingsParameterGABindingSource)).BeginInit();
            this.pnlGALike.SuspendLayout();
            this.pnlGABetween.SuspendLayout();
            this.pnlGAIn.SuspendLayout();
            this.tpTaxCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTCParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatSettingsParameterTCBindingSource)).BeginInit();
            this.pnlTCLike.SuspendLayout();
            this.pnlTCBetween.SuspendLayout();
            this.pnlTCIn.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcParameters
            // 
            this.tcParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcParameters.Controls.Add(this.tpGeneralAccounts);
            this.tcParameters.Controls.Add(this.tpTaxCodes);
            this.tcParameters.Location = new System.Drawing.Point(12, 12);
            this.tcParameters.Name = "tcParameters";
            this.tcParameters.SelectedIndex = 0;
            this.tcParameters.Size = new System.Drawing.Size(399, 303);
            this.tcParameters.TabIndex = 0;
            this.tcParameters.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcParameters_Selected);
            // 
            // tpGeneralAccounts
            // 
            this.tpGeneralAccounts.Controls.Add(this.lblGAType);
            this.tpGeneralAccounts.Controls.Add(this.cbGAType);
            this.tpGeneralAccounts.Controls.Add(this.ugGAParameters);
            this.tpGeneralAccounts.Controls.Add(this.pnlGALike);
            this.tpGeneralAccounts.Controls.Add(this.pnlGABetween);
            this.tpGeneralAccounts.Controls.Add(this.pnlGAIn);
            this.tpGeneralAccounts.Location = new System.Drawing.Point(4, 22);
            this.tpGeneralAccounts.Name = "tpGeneralAccounts";
            this.tpGeneralAccounts.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneralAccounts.Size = new System.Drawing.Size(391, 277);
            this.tpGeneralAccounts.TabIndex = 0;
            this.tpGeneralAccounts.Text = "Comptes généraux";
            this.tpGeneralAccounts.UseVisualStyleBackColor = true;
            // 
            // lblGAType
            // 
            this.lblGAType.AutoSize = true;
            this.lblGAType.Location = new System.Drawing.Point(6, 9);
            this.lblGAType.Name = "lblGAType";
            this.lblGAType.Size = new System.Drawing.Size(37, 13);
            this.lblGAType.TabIndex = 0;
            this.lblGAType.Text = "Type :";
            // 
            // cbGAType
            // 
            this.cbGAType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbGAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGAType.FormattingEnabled = true;
            this.cbGAType.Location = new System.Drawing.Point(51, 6);
            this.cbGAType.Name = "cbGAType";
            this.cbGAType.Size = new System.Drawing.Size(334, 21);
            this.cbGAType.TabIndex = 1;
            this.cbGAType.SelectedIndexChanged += new System.EventHandler(this.cbGAType_SelectedIndexChanged);
            // 
            // ugGAParameters
            // 
            this.ugGAParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ugGAParameters.ContextMenuStrip = this.contextMenuStrip;
            this.ugGAParameters.DataSource = this.vatSettingsParameterGABindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugGAParameters.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 110;
            ultraGridColumn2.Header.Caption = "Valeur";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 240;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ugGAParameters.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugGAParameters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGAParameters.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGAParameters.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGAParameters.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugGAParameters.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGAParameters.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGAParameters.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugGAParameters.DisplayLayout.MaxColScrollRegions = 1;
            this.ugGAParameters.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugGAParameters.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugGAParameters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugGAParameters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugGAParameters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugGAParameters.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugGAParameters.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugGAParameters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugGAParameters.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGAParameters.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugGAParameters.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugGAParameters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugGAParameters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugGAParameters.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugGAParameters.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugGAParameters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugGAParameters.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugGAParameters.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugGAParameters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugGAParameters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugGAParameters.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugGAParameters.Location = new System.Drawing.Point(6, 66);
            this.ugGAParameters.Name = "ugGAParameters";
            this.ugGAParameters.Size = new System.Drawing.Size(379, 205);
            this.ugGAParameters.TabIndex = 3;
            this.ugGAParameters.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugGAParameters_AfterSelectChange);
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
            // vatSettingsParameterGABindingSource
            // 
            this.vatSettingsParameterGABindingSource.DataSource = typeof(Multi_100.Classes.VAT.VATSettingsParameter);
            // 
            // pnlGALike
            // 
            this.pnlGALike.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGALike.Controls.Add(this.btnGALike);
            this.pnlGALike.Controls.Add(this.lblGALike);
            this.pnlGALike.Controls.Add(this.tbGALike);
            this.pnlGALike.Location = new System.Drawing.Point(3, 33);
            this.pnlGALike.Name = "pnlGALike";
            this.pnlGALike.Size = new System.Drawing.Size(385, 30);
            this.pnlGALike.TabIndex = 2;
            this.pnlGALike.Visible = false;
            // 
            // btnGALike
            // 
            this.btnGALike.Enabled = false;
            this.btnGALike.Location = new System.Drawing.Point(174, 3);
            this.btnGALike.Name = "btnGALike";
            this.btnGALike.Size = new System.Drawing.Size(27, 24);
            this.btnGALike.TabIndex = 2;
            this.btnGALike.Text = "...";
            this.btnGALike.UseVisualStyleBackColor = true;
            this.btnGALike.Click += new System.EventHandler(this.btnGALike_Click);
            // 
            // lblGALike
            // 
            this.lblGALike.AutoSize = true;
            this.lblGALike.Location = new System.Drawing.Point(3, 9);
            this.lblGALike.Name = "lblGALike";
            this.lblGALike.Size = new System.Drawing.Size(29, 13);
            this.lblGALike.TabIndex = 0;
            this.lblGALike.Text = "Par :";
            // 
            // tbGALike
            // 
            this.tbGALike.Location = new System.Drawing.Point(48, 6);
            this.tbGALike.MaxLength = 13;
            this.tbGALike.Name = "tbGALike";
            this.tbGALike.Size = new System.Drawing.Size(120, 20);
            this.tbGALike.TabIndex = 1;
            this.tbGALike.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbGALike_KeyUp);
            // 
            // pnlGABetween
            // 
            this.pnlGABetween.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGABetween.Controls.Add(this.btnGABetweenFrom);
            this.pnlGABetween.Controls.Add(this.btnGABetweenTo);
            this.pnlGABetween.Controls.Add(this.tbGABetweenTo);
            this.pnlGABetween.Controls.Add(this.lblGAAnd);
            this.pnlGABetween.Controls.Add(this.lblGABetween);
            this.pnlGABetween.Controls.Add(this.tbGABetweenFrom);
            this.pnlGABetween.Location = new System.Drawing.Point(3, 33);
            this.pnlGABetween.Name = "pnlGABetween";
            this.pnlGABetween.Size = new System.Drawing.Size(385, 30);
            this.pnlGABetween.TabIndex = 0;
            this.pnlGABetween.Visible = false;
            // 
            // btnGABetweenFrom
            // 
            this.btnGABetweenFrom.Enabled = false;
            this.btnGABetweenFrom.Location = new System.Drawing.Point(174, 3);
            this.btnGABetweenFrom.Name = "btnGABetweenFrom";
            this.btnGABetweenFrom.Size = new System.Drawing.Size(27, 24);
            this.btnGABetweenFrom.TabIndex = 2;
            this.btnGABetweenFrom.Text = "...";
            this.btnGABetweenFrom.UseVisualStyleBackColor = true;
            this.btnGABetweenFrom.Click += new System.EventHandler(this.btnGABetweenFrom_Click);
            // 
            // btnGABetweenTo
            // 
            this.btnGABetweenTo.Enabled = false;
            this.btnGABetweenTo.Location = new System.Drawing.Point(355, 3);
            this.btnGABetweenTo.Name = "btnGABetweenTo";
            this.btnGABetweenTo.Size = new System.Drawing.Size(27, 24);
            this.btnGABetweenTo.TabIndex = 5;
            this.btnGABetweenTo.Text = "...";
            this.btnGABetweenTo.UseVisualStyleBackColor = true;
            this.btnGABetweenTo.Click += new System.EventHandler(this.btnGABetweenTo_Click);
            // 
            // tbGABetweenTo
            // 
            this.tbGABetweenTo.Location = new System.Drawing.Point(229, 6);
            this.tbGABetweenTo.MaxLength = 13;
            this.tbGABetweenTo.Name = "tbGABetweenTo";
            this.tbGABetweenTo.Size = new System.Drawing.Size(120, 20);
            this.tbGABetweenTo.TabIndex = 4;
            this.tbGABetweenTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbGABetweenTo_KeyUp);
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
            // lblGABetween
            // 
            this.lblGABetween.AutoSize = true;
            this.lblGABetween.Location = new System.Drawing.Point(3, 9);
            this.lblGABetween.Name = "lblGABetween";
            this.lblGABetween.Size = new System.Drawing.Size(38, 13);
            this.lblGABetween.TabIndex = 0;
            this.lblGABetween.Text = "Entre :";
            // 
            // tbGABetweenFrom
            // 
            this.tbGABetweenFrom.Location = new System.Drawing.Point(48, 6);
            this.tbGABetweenFrom.MaxLength = 13;
            this.tbGABetweenFrom.Name = "tbGABetweenFrom";
            this.tbGABetweenFrom.Size = new System.Drawing.Size(120, 20);
            this.tbGABetweenFrom.TabIndex = 1;
            this.tbGABetweenFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbGABetweenFrom_KeyUp);
            // 
            // pnlGAIn
            // 
            this.pnlGAIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGAIn.Controls.Add(this.btnGAIn);
            this.pnlGAIn.Controls.Add(this.lblGAIn);
            this.pnlGAIn.Controls.Add(this.tbGAIn);
            this.pnlGAIn.Location = new System.Drawing.Point(3, 33);
            this.pnlGAIn.Name = "pnlGAIn";
            this.pnlGAIn.Size = new System.Drawing.Size(385, 30);
            this.pnlGAIn.TabIndex = 2;
            this.pnlGAIn.Visible = false;
            // 
            // btnGAIn
            // 
            this.btnGAIn.Enabled = false;
            this.btnGAIn.Location = new System.Drawing.Point(174, 3);
            this.btnGAIn.Name = "btnGAIn";
            this.btnGAIn.Size = new System.Drawing.Size(27, 24);
            this.btnGAIn.TabIndex = 2;
            this.btnGAIn.Text = "...";
            this.btnGAIn.UseVisualStyleBackColor = true;
            this.btnGAIn.Click += new System.EventHandler(this.btnGAIn_Click);
            // 
            // lblGAIn
            // 
            this.lblGAIn.AutoSize = true;
            this.lblGAIn.Location = new System.Drawing.Point(3, 9);
            this.lblGAIn.Name = "lblGAIn";
            this.lblGAIn.Size = new System.Drawing.Size(39, 13);
            this.lblGAIn.TabIndex = 0;
            this.lblGAIn.Text = "Parmi :";
            // 
            // tbGAIn
            // 
            this.tbGAIn.Location = new System.Drawing.Point(48, 6);
            this.tbGAIn.MaxLength = 13;
            this.tbGAIn.Name = "tbGAIn";
            this.tbGAIn.Size = new System.Drawing.Size(120, 20);
            this.tbGAIn.TabIndex = 1;
            this.tbGAIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbGAIn_KeyUp);
            // 
            // tpTaxCodes
            // 
            this.tpTaxCodes.Controls.Add(this.lblTCType);
            this.tpTaxCodes.Controls.Add(this.cbTCType);
            this.tpTaxCodes.Controls.Add(this.ugTCParameters);
            this.tpTaxCodes.Controls.Add(this.pnlTCLike);
            this.tpTaxCodes.Controls.Add(this.pnlTCBetween);
            this.tpTaxCodes.Controls.Add(this.pnlTCIn);
            this.tpTaxCodes.Location = new System.Drawing.Point(4, 22);
            this.tpTaxCodes.Name = "tpTaxCodes";
            this.tpTaxCodes.Padding = new System.Windows.Forms.Padding(3);
            this.tpTaxCodes.Size = new System.Drawing.Size(391, 277);
            this.tpTaxCodes.TabIndex = 1;
            this.tpTaxCodes.Text = "Taux de taxes";
            this.tpTaxCodes.UseVisualStyleBackColor = true;
            // 
            // lblTCType
            // 
            this.lblTCType.AutoSize = true;
            this.lblTCType.Location = new System.Drawing.Point(6, 9);
            this.lblTCType.Name = "lblTCType";
            this.lblTCType.Size = new System.Drawing.Size(37, 13);
            this.lblTCType.TabIndex = 0;
            this.lblTCType.Text = "Type :";
            // 
            // cbTCType
            // 
            this.cbTCType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTCType.FormattingEnabled = true;
            this.cbTCType.Location = new System.Drawing.Point(51, 6);
            this.cbTCType.Name = "cbTCType";
            this.cbTCType.Size = new System.Drawing.Size(334, 21);
            this.cbTCType.TabIndex = 1;
            this.cbTCType.SelectedIndexChanged += new System.EventHandler(this.cbTCType_SelectedIndexChanged);
            // 
            // ugTCParameters
            // 
            this.ugTCParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ugTCParameters.ContextMenuStrip = this.contextMenuStrip;
            this.ugTCParameters.DataSource = this.vatSettingsParameterTCBindingSource;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTCParameters.DisplayLayout.Appearance = appearance14;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 110;
            ultraGridColumn4.Header.Caption = "Valeur";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 240;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4});
            this.ugTCParameters.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugTCParameters.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTCParameters.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTCParameters.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTCParameters.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ugTCParameters.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTCParameters.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTCParameters.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugTCParameters.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTCParameters.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTCParameters.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            this.ugTCParameters.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugTCParameters.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTCParameters.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugTCParameters.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTCParameters.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugTCParameters.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTCParameters.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTCParameters.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugTCParameters.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugTCParameters.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTCParameters.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugTCParameters.DisplayLayout.Override.RowAlternateAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ugTCParameters.DisplayLayout.Override.RowAppearance = appearance24;
            this.ugTCParameters.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTCParameters.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTCParameters.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ugTCParameters.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTCParameters.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTCParameters.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugTCParameters.Location = new System.Drawing.Point(6, 66);
            this.ugTCParameters.Name = "ugTCParameters";
            this.ugTCParameters.Size = new System.Drawing.Size(379, 205);
            this.ugTCParameters.TabIndex = 3;
            this.ugTCParameters.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugTCParameters_AfterSelectChange);
            // 
            // vatSettingsParameterTCBindingSource
            // 
            this.vatSettingsParameterTCBindingSource.DataSource = typeof(Multi_100.Classes.VAT.VATSettingsParameter);
            // 
            // pnlTCLike
            // 
            this.pnlTCLike.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTCLike.Controls.Add(this.btnTCLike);
            this.pnlTCLike.Controls.Add(this.lblTCLike);
            this.pnlTCLike.Controls.Add(this.tbTCLike);
            this.pnlTCLike.Location = new System.Drawing.Point(3, 33);
            this.pnlTCLike.Name = "pnlTCLike";
            this.pnlTCLike.Size = new System.Drawing.Size(385, 30);
            this.pnlTCLike.TabIndex = 2;
            this.pnlTCLike.Visible = false;
            // 
            // btnTCLike
            // 
            this.btnTCLike.Enabled = false;
            this.btnTCLike.Location = new System.Drawing.Point(174, 3);
            this.btnTCLike.Name = "btnTCLike";
            this.btnTCLike.Size = new System.Drawing.Size(27, 24);
            this.btnTCLike.TabIndex = 2;
            this.btnTCLike.Text = "...";
            this.btnTCLike.UseVisualStyleBackColor = true;
            this.btnTCLike.Click += new System.EventHandler(this.btnTCLike_Click);
            // 
            // lblTCLike
            // 
            this.lblTCLike.AutoSize = true;
            this.lblTCLike.Location = new System.Drawing.Point(3, 9);
            this.lblTCLike.Name = "lblTCLike";
            this.lblTCLike.Size = new System.Drawing.Size(29, 13);
            this.lblTCLike.TabIndex = 0;
            this.lblTCLike.Text = "Par :";
            // 
            // tbTCLike
            // 
            this.tbTCLike.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTCLike.Location = new System.Drawing.Point(48, 6);
            this.tbTCLike.MaxLength = 5;
            this.tbTCLike.Name = "tbTCLike";
            this.tbTCLike.Size = new System.Drawing.Size(120, 20);
            this.tbTCLike.TabIndex = 1;
            this.tbTCLike.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTCLike_KeyUp);
            // 
            // pnlTCBetween
            // 
            this.pnlTCBetween.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTCBetween.Controls.Add(this.btnTCBetweenTo);
            this.pnlTCBetween.Controls.Add(this.btnTCBetweenFrom);
            this.pnlTCBetween.Controls.Add(this.tbTCBetweenTo);
            this.pnlTCBetween.Controls.Add(this.lblTCAnd);
            this.pnlTCBetween.Controls.Add(this.lblTCBetween);
            this.pnlTCBetween.Controls.Add(this.tbTCBetweenFrom);
            this.pnlTCBetween.Location = new System.Drawing.Point(3, 33);
            this.pnlTCBetween.Name = "pnlTCBetween";
            this.pnlTCBetween.Size = new System.Drawing.Size(385, 30);
            this.pnlTCBetween.TabIndex = 2;
            this.pnlTCBetween.Visible = false;
            // 
            // btnTCBetweenTo
            // 
            this.btnTCBetweenTo.Enabled = false;
            this.btnTCBetweenTo.Location = new System.Drawing.Point(355, 3);
            this.btnTCBetweenTo.Name = "btnTCBetweenTo";
            this.btnTCBetweenTo.Size = new System.Drawing.Size(27, 24);
            this.btnTCBetweenTo.TabIndex = 5;
            this.btnTCBetweenTo.Text = "...";
            this.btnTCBetweenTo.UseVisualStyleBackColor = true;
            this.btnTCBetweenTo.Click += new System.EventHandler(this.btnTCBetweenTo_Click);
            // 
            // btnTCBetweenFrom
            // 
            this.btnTCBetweenFrom.Enabled = false;
            this.btnTCBetweenFrom.Location = new System.Drawing.Point(174, 3);
            this.btnTCBetweenFrom.Name = "btnTCBetweenFrom";
            this.btnTCBetweenFrom.Size = new System.Drawing.Size(27, 24);
            this.btnTCBetweenFrom.TabIndex = 2;
            this.btnTCBetweenFrom.Text = "...";
            this.btnTCBetweenFrom.UseVisualStyleBackColor = true;
            this.btnTCBetweenFrom.Click += new System.EventHandler(this.btnTCBetweenFrom_Click);
            // 
            // tbTCBetweenTo
            // 
            this.tbTCBetweenTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTCBetweenTo.Location = new System.Drawing.Point(229, 6);
            this.tbTCBetweenTo.MaxLength = 5;
            this.tbTCBetweenTo.Name = "tbTCBetweenTo";
            this.tbTCBetweenTo.Size = new System.Drawing.Size(120, 20);
            this.tbTCBetweenTo.TabIndex = 4;
            this.tbTCBetweenTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTCBetweenTo_KeyUp);
            // 
            // lblTCAnd
            // 
            this.lblTCAnd.AutoSize = true;
            this.lblTCAnd.Location = new System.Drawing.Point(207, 9);
            this.lblTCAnd.Name = "lblTCAnd";
            this.lblTCAnd.Size = new System.Drawing.Size(16, 13);
            this.lblTCAnd.TabIndex = 3;
            this.lblTCAnd.Text = "et";
            // 
            // lblTCBetween
            // 
            this.lblTCBetween.AutoSize = true;
            this.lblTCBetween.Location = new System.Drawing.Point(3, 9);
            this.lblTCBetween.Name = "lblTCBetween";
            this.lblTCBetween.Size = new System.Drawing.Size(38, 13);
            this.lblTCBetween.TabIndex = 0;
            this.lblTCBetween.Text = "Entre :";
            // 
            // tbTCBetweenFrom
            // 
            this.tbTCBetweenFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTCBetweenFrom.Location = new System.Drawing.Point(48, 6);
            this.tbTCBetweenFrom.MaxLength = 5;
            this.tbTCBetweenFrom.Name = "tbTCBetweenFrom";
            this.tbTCBetweenFrom.Size = new System.Drawing.Size(120, 20);
            this.tbTCBetweenFrom.TabIndex = 1;
            this.tbTCBetweenFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTCBetweenFrom_KeyUp);
            // 
            // pnlTCIn
            // 
            this.pnlTCIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTCIn.Controls.Add(this.btnTCIn);
            this.pnlTCIn.Controls.Add(this.lblTCIn);
            this.pnlTCIn.Controls.Add(this.tbTCIn);
            this.pnlTCIn.Location = new System.Drawing.Point(3, 33);
            this.pnlTCIn.Name = "pnlTCIn";
            this.pnlTCIn.Size = new System.Drawing.Size(385, 30);
            this.pnlTCIn.TabIndex = 2;
            this.pnlTCIn.Visible = false;
            // 
            // btnTCIn
            // 
            this.btnTCIn.Enabled = false;
            this.btnTCIn.Location = new System.Drawing.Point(174, 3);
            this.btnTCIn.Name = "btnTCIn";
            this.btnTCIn.Size = new System.Drawing.Size(27, 24);
            this.btnTCIn.TabIndex = 2;
            this.btnTCIn.Text = "...";
            this.btnTCIn.UseVisualStyleBackColor = true;
            this.btnTCIn.Click += new System.EventHandler(this.btnTCIn_Click);
            // 
            // lblTCIn
            // 
            this.lblTCIn.AutoSize = true;
            this.lblTCIn.Location = new System.Drawing.Point(3, 9);
            this.lblTCIn.Name = "lblTCIn";
            this.lblTCIn.Size = new System.Drawing.Size(39, 13);
            this.lblTCIn.TabIndex = 0;
            this.lblTCIn.Text = "Parmi :";
            // 
            // tbTCIn
            // 
            this.tbTCIn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTCIn.Location = new System.Drawing.Point(48, 6);
            this.tbTCIn.MaxLength = 5;
            this.tbTCIn.Name = "tbTCIn";
            this.tbTCIn.Size = new System.Drawing.Size(120, 20);
            this.tbTCIn.TabIndex = 1;
            this.tbTCIn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbTCIn_KeyUp);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance27;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 321);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance28;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(255, 321);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // VATSettingsParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(423, 357);
            this.Controls.Add(this.tcParameters);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VATSettingsParametersForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramètres : {0} - {1} - {2} - {3} {4}";
            this.Activated += new System.EventHandler(this.VATSettingsParametersForm_Activated);
            this.Deactivate += new System.EventHandler(this.VATSettingsParametersForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATSettingsParametersForm_FormClosing);
            this.Load += new System.EventHandler(this.VATSettingsParametersForm_Load);
            this.tcParameters.ResumeLayout(false);
            this.tpGeneralAccounts.ResumeLayout(false);
            this.tpGeneralAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugGAParameters)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vatSettingsParameterGABindingSource)).EndInit();
            this.pnlGALike.ResumeLayout(false);
            this.pnlGALike.PerformLayout();
            this.pnlGABetween.ResumeLayout(false);
            this.pnlGABetween.PerformLayout();
            this.pnlGAIn.ResumeLayout(false);
            this.pnlGAIn.PerformLayout();
            this.tpTaxCodes.ResumeLayout(false);
            this.tpTaxCodes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTCParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatSettingsParameterTCBindingSource)).EndInit();
            this.pnlTCLike.ResumeLayout(false);
            this.pnlTCLike.PerformLayout();
            this.pnlTCBetween.ResumeLayout(false);
            this.pnlTCBetween.PerformLayout();
            this.pnlTCIn.ResumeLayout(false);
            this.pnlTCIn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcParameters;
        private System.Windows.Forms.TabPage tpGeneralAccounts;
        private System.Windows.Forms.TabPage tpTaxCodes;
        private System.Windows.Forms.ComboBox cbGAType;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.Label lblGAType;
        private System.Windows.Forms.Panel pnlGALike;
        private System.Windows.Forms.Label lblGALike;
        private UserControls.GeneralAccountTextBox tbGALike;
        private System.Windows.Forms.Panel pnlGAIn;
        private System.Windows.Forms.Label lblGAIn;
        private UserControls.GeneralAccountTextBox tbGAIn;
        private System.Windows.Forms.Panel pnlGABetween;
        private UserControls.GeneralAccountTextBox tbGABetweenTo;
        private System.Windows.Forms.Label lblGAAnd;
        private System.Windows.Forms.Label lblGABetween;
        private UserControls.GeneralAccountTextBox tbGABetweenFrom;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugGAParameters;
        private System.Windows.Forms.BindingSource vatSettingsParameterGABindingSource;
        private System.Windows.Forms.BindingSource vatSettingsParameterTCBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTCParameters;
        private System.Windows.Forms.Panel pnlTCLike;
        private System.Windows.Forms.Label lblTCLike;
        private UserControls.TaxCodeTextBox tbTCLike;
        private System.Windows.Forms.Panel pnlTCBetween;
        private UserControls.TaxCodeTextBox tbTCBetweenTo;
        private System.Windows.Forms.Label lblTCAnd;
        private System.Windows.Forms.Label lblTCBetween;
        private UserControls.TaxCodeTextBox tbTCBetweenFrom;
        private System.Windows.Forms.Panel pnlTCIn;
        private System.Windows.Forms.Label lblTCIn;
        private UserControls.TaxCodeTextBox tbTCIn;
        private System.Windows.Forms.Label lblTCType;
        private System.Windows.Forms.ComboBox cbTCType;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Button btnGALike;
        private System.Windows.Forms.Button btnGABetweenTo;
        private System.Windows.Forms.Button btnGABetweenFrom;
        private System.Windows.Forms.Button btnGAIn;
        private System.Windows.Forms.Button btnTCIn;
        private System.Windows.Forms.Button btnTCLike;
        private System.Windows.Forms.Button btnTCBetweenTo;
        private System.Windows.Forms.Button btnTCBetweenFrom;
    }
}
