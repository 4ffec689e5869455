using System;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes.eTVA;
using Multi_100.Enums;
using Multi_100.Forms.Process.eTVA;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using Pro.Events;
using IdentificationSettings = Multi_100.XSD.Settings.eTVA.IdentificationSettings.IdentificationSettings;

namespace Multi_100
{
    /// <summary>
    /// Menus of the eTVA filing: the VAT declarations of each company, the generation of the
    /// filing file and its history.
    /// </summary>
    public partial class MainForm
    {
        #region eTVA menus
        private ToolStripMenuItem _etvaToolStripMenuItem;

        partial void InitializeETVAMenus()
        {
            // The companies are read again each time the submenu opens, so a company added in
            // the companies settings shows without restarting.
            _etvaToolStripMenuItem = this.AddMenuItem(this.processToolStripMenuItem, "eTVA", null);
            _etvaToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem());
            _etvaToolStripMenuItem.DropDownOpening += new EventHandler(this.etvaToolStripMenuItem_DropDownOpening);

            this.AddMenuItem(this.processToolStripMenuItem, "Historique eTVA", new EventHandler(this.etvaHistoryToolStripMenuItem_Click));
        }

        private void etvaToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            this.FillCompaniesMenu(_etvaToolStripMenuItem, new EventHandler(this.etvaCompanyToolStripMenuItem_Click), "Générer le fichier eTVA", new EventHandler(this.etvaGenerateToolStripMenuItem_Click));
        }

        /// <summary>
        /// Opens the eTVA declarations of a company, or brings forward the window already open for
        /// it.
        /// </summary>
        private void etvaCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Company company = (Company)((ToolStripMenuItem)sender).Tag;
            ETVAProcessCompanyForm form = this.MdiChildren.OfType<ETVAProcessCompanyForm>().Where(f => f.Company.Equals(company)).FirstOrDefault();
            if (form != null)
            {
                form.Activate();
                return;
            }
            this.ShowChild(new ETVAProcessCompanyForm(company));
        }

        private void etvaHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowChild(new ETVAHistoryForm());
        }

        /// <summary>
        /// Writes the filing file of every company that has eTVA declarations into the eTVA folder
        /// and its history. The eTVA output needs a Pack licence, as in the declarations form: the
        /// demo refuses it.
        /// </summary>
        private void etvaGenerateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ETVAFileGenerator generator = new ETVAFileGenerator();
            // No output folder: the file goes to the eTVA folder of the options.
            this.RunFilingGenerator(generator, delegate { generator.Generate(null, IdentificationSettings.Deserialize()); },
                ETVACompaniesSettings.Settings.Values.Sum(l => l.Count), "Aucune déclaration eTVA n'est paramétrée : choisissez d'abord une société dans le menu eTVA.",
                "Le fichier eTVA a été généré dans le dossier {0}.", Settings.Default.ETVAPath, RefreshType.ETVASettings);
        }
        #endregion
    }
}
