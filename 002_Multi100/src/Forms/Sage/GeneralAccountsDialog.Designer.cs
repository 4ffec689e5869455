using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.Properties;
using System;
using System.Collections.Generic;
using System.Linq.Dynamic.Core;
using System.Windows.Forms;

namespace Multi_100.Forms.Sage
{
    partial class GeneralAccountsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinGrid.UltraGrid ugGeneralAccounts;
        private BindingSource generalAccountsBindingSource;
        private F_COMPTEG _generalAccount;
        private GeneralAccountsDialogOpenMode _mode;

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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("F_COMPTEG", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CG_Num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CG_Type", -1, ((object)(35906844)));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CG_Intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasUpdates");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tag");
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
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(35906844);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ugGeneralAccounts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.generalAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugGeneralAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalAccountsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugGeneralAccounts
            // 
            this.ugGeneralAccounts.DataSource = this.generalAccountsBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugGeneralAccounts.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Numéro";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Type";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 60;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Intitulé";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 215;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ugGeneralAccounts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugGeneralAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGeneralAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGeneralAccounts.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGeneralAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugGeneralAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGeneralAccounts.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGeneralAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugGeneralAccounts.DisplayLayout.MaxColScrollRegions = 1;
            this.ugGeneralAccounts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugGeneralAccounts.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugGeneralAccounts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugGeneralAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugGeneralAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugGeneralAccounts.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugGeneralAccounts.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugGeneralAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugGeneralAccounts.DisplayLayout.Override.CellPadding = 0;
            this.ugGeneralAccounts.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGeneralAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugGeneralAccounts.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugGeneralAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugGeneralAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugGeneralAccounts.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugGeneralAccounts.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugGeneralAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugGeneralAccounts.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ugGeneralAccounts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugGeneralAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugGeneralAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugGeneralAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "CG_Type";
            valueListItem1.DataValue = ((short)(0));
            valueListItem1.DisplayText = "Détail";
            valueListItem2.DataValue = ((short)(1));
            valueListItem2.DisplayText = "Total";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ugGeneralAccounts.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ugGeneralAccounts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugGeneralAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugGeneralAccounts.Location = new System.Drawing.Point(0, 0);
            this.ugGeneralAccounts.Name = "ugGeneralAccounts";
            this.ugGeneralAccounts.Size = new System.Drawing.Size(414, 412);
            this.ugGeneralAccounts.TabIndex = 0;
            this.ugGeneralAccounts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugGeneralAccounts_InitializeRow);
            this.ugGeneralAccounts.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugGeneralAccounts_AfterSelectChange);
            this.ugGeneralAccounts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugGeneralAccounts_DoubleClickRow);
            // 
            // generalAccountsBindingSource
            // 
            this.generalAccountsBindingSource.DataSource = typeof(Multi_100.Classes.Sage.F_COMPTEG);
            // 
            // GeneralAccountsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 412);
            this.Controls.Add(this.ugGeneralAccounts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GeneralAccountsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Comptes généraux";
            this.Load += new System.EventHandler(this.GeneralAccountsDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GeneralAccountsDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ugGeneralAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalAccountsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
