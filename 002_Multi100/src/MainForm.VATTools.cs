/*
 * Adds two preparatory report items to the reports menu and two VAT tools to the process menu,
 * each opening a new MDI child on click. These windows read the open accounting file. The
 * DropDownOpening handlers of both parent menus therefore set each item's Enabled from
 * Program.FileIsOpen every time the menu opens. Each click handler checks FileIsOpen again, so a
 * click with no file open does nothing. Unlike the settings menus, no handler here looks for a
 * window already open: each click opens another.
 */
using System;
using System.Windows.Forms;
using Multi_100.Forms.Process;
using Multi_100.Forms.Process.VATGap;
using Multi_100.Forms.Report.VAT;

namespace Multi_100
{
    /// <summary>
    /// Menus of the VAT tools: the preparatory reports, the VAT gaps research and the tax codes
    /// reallocation. They read the books of the open accounting file, so they are enabled only
    /// while a file is open.
    /// </summary>
    public partial class MainForm
    {
        #region VAT tool menus
        /// <summary>
        /// Kept as fields so the opening handlers can enable or disable them.
        /// </summary>
        private ToolStripMenuItem _preparatoryReportByTaxCodeToolStripMenuItem;
        private ToolStripMenuItem _preparatoryReportByGeneralAccountToolStripMenuItem;
        private ToolStripMenuItem _vatGapsResearchToolStripMenuItem;
        private ToolStripMenuItem _taxCodesReallocationToolStripMenuItem;

        partial void InitializeVATToolMenus()
        {
            // The method groups convert to EventHandler; the item is appended after the reports
            // menu items added by earlier Initialize calls.
            _preparatoryReportByTaxCodeToolStripMenuItem = this.AddMenuItem(this.reportsToolStripMenuItem, "Rapport préparatoire par code taxe", this.preparatoryReportByTaxCodeToolStripMenuItem_Click);
            _preparatoryReportByGeneralAccountToolStripMenuItem = this.AddMenuItem(this.reportsToolStripMenuItem, "Rapport préparatoire par compte général", this.preparatoryReportByGeneralAccountToolStripMenuItem_Click);
            _vatGapsResearchToolStripMenuItem = this.AddMenuItem(this.processToolStripMenuItem, "Recherche des écarts de TVA", this.vatGapsResearchToolStripMenuItem_Click);
            _taxCodesReallocationToolStripMenuItem = this.AddMenuItem(this.processToolStripMenuItem, "Réaffectation des codes taxes", this.taxCodesReallocationToolStripMenuItem_Click);

            // These handlers are added to the same DropDownOpening events as other parts'
            // handlers, and all of them run on each opening.
            this.reportsToolStripMenuItem.DropDownOpening += this.vatToolReportsMenu_DropDownOpening;
            this.processToolStripMenuItem.DropDownOpening += this.vatToolProcessMenu_DropDownOpening;
        }

        private void vatToolReportsMenu_DropDownOpening(object sender, EventArgs e)
        {
            _preparatoryReportByTaxCodeToolStripMenuItem.Enabled = Program.FileIsOpen;
            _preparatoryReportByGeneralAccountToolStripMenuItem.Enabled = Program.FileIsOpen;
        }

        private void vatToolProcessMenu_DropDownOpening(object sender, EventArgs e)
        {
            _vatGapsResearchToolStripMenuItem.Enabled = Program.FileIsOpen;
            _taxCodesReallocationToolStripMenuItem.Enabled = Program.FileIsOpen;
        }

        /// <summary>
        /// Enabled is only updated when the menu opens, so the open file is checked again before
        /// the form is built.
        /// </summary>
        private void preparatoryReportByTaxCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.FileIsOpen)
                this.ShowChild(new PreparatoryReportByTaxCodeForm());
        }

        private void preparatoryReportByGeneralAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.FileIsOpen)
                this.ShowChild(new PreparatoryReportByGeneralAccountForm());
        }

        private void vatGapsResearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.FileIsOpen)
                this.ShowChild(new VATGapsResearchForm());
        }

        private void taxCodesReallocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.FileIsOpen)
                this.ShowChild(new TaxCodesReallocationForm());
        }
        #endregion
    }
}
