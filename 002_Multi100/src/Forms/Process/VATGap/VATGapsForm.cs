/*
 * Shows the VAT gap lines found by a VATGapResearcher in a read-only grid that can be sorted and
 * filtered, covering the researcher's Start to Stop period. On load, the form puts those dates
 * into its title, restores the saved user settings and calls its own IRefreshable.Refresh, which
 * rebinds the grid to the researcher's lines. Selecting or double-clicking a data row lets the
 * user launch the accounting program on the matching journal entry. The context menu can also
 * export the grid to a spreadsheet file, and closing the form saves its settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Multi_100.Classes;
using Multi_100.Classes.VAT;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using System.Diagnostics;
using System.IO;
using Pro;

namespace Multi_100.Forms.Process.VATGap
{
    public class VATGapsForm : UnMaximizableForm, IRefreshable
    {
        private System.ComponentModel.IContainer components;

        private UltraGrid ugVATGaps;
        private BindingSource vatGapLineBindingSource;
        private UltraGridExcelExporter ultraGridExcelExporter;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem openSageToolStripMenuItem;
        private ToolStripMenuItem excelExportToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// Supplied by the constructor and never replaced; it is read on load and again on every
        /// refresh.
        /// </summary>
        private readonly VATGapResearcher _vatGapResearcher;

        //=================================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de fiche

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("VATGapLine", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JO_Num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EC_Piece");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TA_Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TA_Taux");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SageAmount");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SageVAT");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CalculatedVAT");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATGap");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATGapAbs");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.ugVATGaps = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.vatGapLineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openSageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.excelExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ugVATGaps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatGapLineBindingSource)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // VATGapsForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 412);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.ugVATGaps);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(450, 250);
            this.Name = "VATGapsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recherche des écarts de TVA : {0} - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATGapsForm_FormClosing);
            this.Load += new System.EventHandler(this.VATGapsForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VATGapsForm_KeyDown);
            // ugVATGaps
            this.ugVATGaps.DataSource = this.vatGapLineBindingSource;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugVATGaps.DisplayLayout.Appearance = appearance2;
            column0.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column0.Header.Caption = "Journal";
            column0.Header.VisiblePosition = 0;
            column0.Width = 90;
            column1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column1.Header.VisiblePosition = 1;
            column1.Width = 90;
            column2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column2.Header.Caption = "Pièce";
            column2.Header.VisiblePosition = 2;
            column2.Width = 100;
            column3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column3.Header.Caption = "Code taxe";
            column3.Header.VisiblePosition = 3;
            column3.Width = 80;
            column4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            column4.CellAppearance = appearance7;
            column4.Header.Caption = "Taux";
            column4.Header.VisiblePosition = 4;
            column4.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            column4.MaskInput = "{LOC}nnn.nn %";
            column4.Width = 60;
            column5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            column5.CellAppearance = appearance8;
            column5.Format = "n2";
            column5.Header.Caption = "Base HT";
            column5.Header.VisiblePosition = 5;
            column5.Width = 90;
            column6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            column6.CellAppearance = appearance9;
            column6.Format = "n2";
            column6.Header.Caption = "Montant TVA";
            column6.Header.VisiblePosition = 6;
            column6.Width = 90;
            column7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            column7.CellAppearance = appearance10;
            column7.Format = "n2";
            column7.Header.Caption = "Montant TVA";
            column7.Header.VisiblePosition = 7;
            column7.Hidden = true;
            column7.Width = 90;
            column8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            column8.CellAppearance = appearance11;
            column8.Format = "n2";
            column8.Header.Caption = "Ecart";
            column8.Header.VisiblePosition = 8;
            column8.Width = 90;
            column9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Right";
            column9.CellAppearance = appearance12;
            column9.Format = "n2";
            column9.Header.Caption = "Ecart";
            column9.Header.VisiblePosition = 9;
            column9.Hidden = true;
            column9.Width = 90;
            band0.Columns.AddRange(new object[] {
            column0,
            column1,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7,
            column8,
            column9});
            this.ugVATGaps.DisplayLayout.BandsSerializer.Add(band0);
            this.ugVATGaps.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugVATGaps.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVATGaps.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVATGaps.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ugVATGaps.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugVATGaps.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVATGaps.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugVATGaps.DisplayLayout.MaxColScrollRegions = 1;
            this.ugVATGaps.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugVATGaps.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            this.ugVATGaps.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugVATGaps.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugVATGaps.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ugVATGaps.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugVATGaps.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugVATGaps.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ugVATGaps.DisplayLayout.Override.CellPadding = 0;
            this.ugVATGaps.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVATGaps.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance22.TextHAlignAsString = "Left";
            this.ugVATGaps.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugVATGaps.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugVATGaps.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugVATGaps.DisplayLayout.Override.RowAlternateAppearance = appearance19;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.ugVATGaps.DisplayLayout.Override.RowAppearance = appearance38;
            this.ugVATGaps.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugVATGaps.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ugVATGaps.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugVATGaps.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
            this.ugVATGaps.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugVATGaps.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugVATGaps.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugVATGaps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugVATGaps.Location = new System.Drawing.Point(0, 0);
            this.ugVATGaps.Name = "ugVATGaps";
            this.ugVATGaps.Size = new System.Drawing.Size(734, 412);
            this.ugVATGaps.TabIndex = 1;
            this.ugVATGaps.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugVATGaps_AfterSelectChange);
            this.ugVATGaps.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugVATGaps_DoubleClickRow);
            // vatGapLineBindingSource
            this.vatGapLineBindingSource.DataSource = typeof(VATGapLine);
            // contextMenuStrip
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSageToolStripMenuItem,
            this.toolStripSeparator1,
            this.excelExportToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(321, 54);
            // openSageToolStripMenuItem
            this.openSageToolStripMenuItem.Enabled = false;
            this.openSageToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.openSageToolStripMenuItem.Name = "openSageToolStripMenuItem";
            this.openSageToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.openSageToolStripMenuItem.Text = "&Ouvrir la pièce dans Sage 100 Comptabilité...";
            this.openSageToolStripMenuItem.Click += new System.EventHandler(this.openSageToolStripMenuItem_Click);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(317, 6);  
            // excelExportToolStripMenuItem
            this.excelExportToolStripMenuItem.Name = "excelExportToolStripMenuItem";
            this.excelExportToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.excelExportToolStripMenuItem.Text = "&Exporter la liste dans un fichier Excel...";
            this.excelExportToolStripMenuItem.Click += new System.EventHandler(this.excelExportToolStripMenuItem_Click);

            ((System.ComponentModel.ISupportInitialize)(this.ugVATGaps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatGapLineBindingSource)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        //=================================================================================
        public VATGapsForm(VATGapResearcher vatGapResearcher)
        {
            InitializeComponent();
            _vatGapResearcher = vatGapResearcher;
        }

        //=================================================================================
        private void VATGapsForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            // Text still holds the "{0} - {1}" template from InitializeComponent at this point,
            // and the template is filled with the short Start and Stop dates.
            Text = string.Format(Text, _vatGapResearcher.Start.ToShortDateString(), _vatGapResearcher.Stop.ToShortDateString());
            // Saved window settings are applied before the first data binding below.
            UserSettings.LoadFormUserSettings(this);
            ((IRefreshable)this).Refresh();
        }

        //=================================================================================
        private void VATGapsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        //=================================================================================
        private void VATGapsForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Closing here raises FormClosing, so the user settings are saved just as with any
                // other close.
                case Keys.Escape: Close(); break;
            }
        }

        //=================================================================================
        private void ugVATGaps_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Rows use extended selection, so several can be selected. The first becomes the
            // active row, and it is also the row that OpenSage and the menu state read.
            if (ugVATGaps.Selected.Rows.Count > 0)
            {
                ugVATGaps.ActiveRow = ugVATGaps.Selected.Rows[0];
            }
            ActiveDeactiveToolStrip();
        }

        //=================================================================================
        private void ugVATGaps_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Group-by rows and other non-data rows are ignored. The selection is reduced to the
            // clicked row so that OpenSage, which reads the first selected row, opens this entry.
            if (e.Row.IsDataRow && e.Row.ListObject is VATGapLine)
            {
                ugVATGaps.Selected.Rows.Clear();
                e.Row.Selected = true;
                OpenSage();
            }
        }

        //=================================================================================
        private void openSageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSage();
        }

        //=================================================================================
        private void excelExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = Resources.Multi100XlsFilterString;
                    saveFileDialog.DefaultExt = Resources.Multi100XlsDefaultExtString;
                    if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Any exception from the dialog or from the export is passed to
                        // Program.ShowExceptions by the catch below.
                        Cursor.Current = Cursors.WaitCursor;
                        ultraGridExcelExporter.Export(ugVATGaps, saveFileDialog.FileName);
                        saveFileDialog.FileName = null;
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(this, Resources.InformationEndReasonNormallyString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it does not hide Control.Refresh. Load
        /// calls it through a cast to IRefreshable.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                // Rows are listed by journal, then date, then piece, and the source is replaced on
                // every refresh. Made a list, since Mono's BindingSource resets the enumerator of
                // a plain sequence, which a LINQ ordering does not support.
                vatGapLineBindingSource.DataSource = _vatGapResearcher.VATGapLines.OrderBy(l => l.JO_Num).ThenBy(l => l.Date).ThenBy(l => l.EC_Piece).ToList();
                // DataBind rebuilds the grid rows from the new list, and Refresh then repaints the
                // control.
                ugVATGaps.DataBind();
                ugVATGaps.Refresh();
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        //=================================================================================
        private void OpenSage()
        {
            // The cast is outside the try and needs at least one selected row bound to a
            // VATGapLine. The double-click check and the menu enabling rule both ensure this
            // before the call.
            VATGapLine line = (VATGapLine)ugVATGaps.Selected.Rows[0].ListObject;
            try
            {
				using (System.Diagnostics.Process process = new System.Diagnostics.Process())
				{
					ProcessStartInfo startInfo = new ProcessStartInfo();
					// The executable path comes from the MaestriaPath setting, resolved to a full
					// path. Its folder becomes the working directory.
					startInfo.FileName = PathUtils.GetFullPath(Settings.Default.MaestriaPath);
					startInfo.WorkingDirectory = Path.GetDirectoryName(startInfo.FileName);
					// Two argument formats are used. Without a password, they are file, login,
					// journal, date and piece; with one, the password follows the login. The date
					// is written as ddMMyyyy, giving eight digits with no separators.
					if (string.IsNullOrEmpty(Program.Password))
					{
						startInfo.Arguments = string.Format(Resources.SageCommandSaisieJournalWithoutPasswordFormat, Program.OpenFileCompta, Program.Login, line.JO_Num, line.Date.ToString("ddMMyyyy"), line.EC_Piece);
					}
					else
					{
						startInfo.Arguments = string.Format(Resources.SageCommandSaisieJournalFormat, Program.OpenFileCompta, Program.Login, Program.Password, line.JO_Num, line.Date.ToString("ddMMyyyy"), line.EC_Piece);
					}
					startInfo.CreateNoWindow = true;
					process.StartInfo = startInfo;
					// The Process object is disposed as soon as the program starts, so the form
					// neither waits for nor tracks the launched program.
					process.Start();
				}
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        //=================================================================================
        private void ActiveDeactiveToolStrip()
        {
            // This uses the same test as the double-click handler, so the menu command is enabled
            // only when OpenSage's cast will find a VATGapLine.
            openSageToolStripMenuItem.Enabled = (ugVATGaps.Selected.Rows.Count > 0) &&
                (ugVATGaps.Selected.Rows[0].IsDataRow && ugVATGaps.Selected.Rows[0].ListObject is VATGapLine);
        }
    }
}
