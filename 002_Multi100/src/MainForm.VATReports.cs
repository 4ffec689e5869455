using System;
using System.Windows.Forms;
using Multi_100.Forms.Report.VAT;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100
{
    /// <summary>
    /// Menus of the VAT declarations: under États, one submenu a declaration category with the
    /// types the declarations form offers for it. Each item opens the form for its category and
    /// type as an MDI child.
    /// </summary>
    public partial class MainForm
    {
        #region VAT report menus

        partial void InitializeVATReportMenus()
        {
            ToolStripMenuItem declarationsItem = this.AddMenuItem(this.reportsToolStripMenuItem, "Déclarations TVA", null);

            this.AddDeclarationMenu(declarationsItem, DeclarationCategory.VAT,
                DeclarationType.Monthly, DeclarationType.Quarterly, DeclarationType.Annual);
            this.AddDeclarationMenu(declarationsItem, DeclarationCategory.Delivery,
                DeclarationType.Monthly, DeclarationType.Quarterly, DeclarationType.ShortenedQuarterly);
            this.AddDeclarationMenu(declarationsItem, DeclarationCategory.Provision,
                DeclarationType.Monthly, DeclarationType.Quarterly);
            // The immobilization list has the annual type only, titled as the form titles it.
            this.AddDeclarationMenu(declarationsItem, DeclarationCategory.Immobilization,
                DeclarationType.Annual);
        }

        /// <summary>
        /// Adds the submenu of a category, with one item a type, titled by the settings' strings.
        /// </summary>
        private void AddDeclarationMenu(ToolStripMenuItem parent, DeclarationCategory category, params DeclarationType[] types)
        {
            ToolStripMenuItem categoryItem = this.AddMenuItem(parent, new DeclarationCategoryString(category).Title, null);
            foreach (DeclarationType type in types)
            {
                DeclarationType itemType = type;
                this.AddMenuItem(categoryItem, new DeclarationTypeString(category, type).Title,
                    delegate(object sender, EventArgs e) { this.OpenDeclarationsForm(category, itemType); });
            }
        }

        /// <summary>
        /// The declarations need the open accounting file (company, years, entries).
        /// </summary>
        private void OpenDeclarationsForm(DeclarationCategory category, DeclarationType type)
        {
            if (!Program.FileIsOpen)
            {
                MessageBox.Show(this, Resources.StatusNoFileOpenString, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                this.ShowChild(new DeclarationsForm(category, type));
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion
    }
}
