using System;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes.eCDF;
using Multi_100.Enums;
using Multi_100.Forms.Process.eCDF;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using Pro.Events;
using IdentificationSettings = Multi_100.XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings;

namespace Multi_100
{
    /// <summary>
    /// Menus of the eCDF filing: the eCDF settings of each company, the generation of the filing
    /// file and its history.
    /// </summary>
    public partial class MainForm
    {
        #region eCDF menus
        private ToolStripMenuItem _ecdfToolStripMenuItem;

        partial void InitializeECDFMenus()
        {
            // The companies are read again each time the submenu opens, so a company added in
            // the companies settings shows without restarting.
            _ecdfToolStripMenuItem = this.AddMenuItem(this.processToolStripMenuItem, "eCDF", null);
            _ecdfToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem());
            _ecdfToolStripMenuItem.DropDownOpening += new EventHandler(this.ecdfToolStripMenuItem_DropDownOpening);

            this.AddMenuItem(this.processToolStripMenuItem, "Historique eCDF", new EventHandler(this.ecdfHistoryToolStripMenuItem_Click));
        }

        private void ecdfToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            this.FillCompaniesMenu(_ecdfToolStripMenuItem, new EventHandler(this.ecdfCompanyToolStripMenuItem_Click), "Générer le fichier eCDF", new EventHandler(this.ecdfGenerateToolStripMenuItem_Click));
        }

        /// <summary>
        /// Opens the eCDF settings of a company, or brings forward the window already open for it.
        /// </summary>
        private void ecdfCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Company company = (Company)((ToolStripMenuItem)sender).Tag;
            ECDFProcessCompanyForm form = this.MdiChildren.OfType<ECDFProcessCompanyForm>().Where(f => f.Company.Equals(company)).FirstOrDefault();
            if (form != null)
            {
                form.Activate();
                return;
            }
            this.ShowChild(new ECDFProcessCompanyForm(company));
        }

        private void ecdfHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowChild(new ECDFHistoryForm());
        }

        /// <summary>
        /// Writes the filing file of every company that has eCDF settings into the eCDF folder and
        /// its history. The filing output needs a Pack licence, as in the balance and statement
        /// forms: the demo refuses it.
        /// </summary>
        private void ecdfGenerateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ECDFFileGenerator generator = new ECDFFileGenerator();
            // No output folder: the file goes to the eCDF folder of the options.
            this.RunFilingGenerator(generator, delegate { generator.Generate(null, IdentificationSettings.Deserialize()); },
                ECDFCompaniesSettings.Settings.Values.Sum(l => l.Count), "Aucune déclaration eCDF n'est paramétrée : choisissez d'abord une société dans le menu eCDF.",
                "Le fichier eCDF a été généré dans le dossier {0}.", Settings.Default.ECDFPath, RefreshType.ECDFSettings);
        }
        #endregion
    }
}
