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
            _ecdfToolStripMenuItem.DropDownItems.Clear();
            try
            {
                CompaniesSettings companiesSettings = CompaniesSettings.Deserialize();
                if (companiesSettings != null && companiesSettings.Companies != null)
                {
                    foreach (Company company in companiesSettings.Companies.OrderBy(c => c.Designation))
                    {
                        ToolStripMenuItem item = this.AddMenuItem(_ecdfToolStripMenuItem, company.Designation, new EventHandler(this.ecdfCompanyToolStripMenuItem_Click));
                        item.Tag = company;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
            if (_ecdfToolStripMenuItem.DropDownItems.Count == 0)
            {
                this.AddMenuItem(_ecdfToolStripMenuItem, "(aucune société)", null).Enabled = false;
            }
            _ecdfToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
            this.AddMenuItem(_ecdfToolStripMenuItem, "Générer le fichier eCDF", new EventHandler(this.ecdfGenerateToolStripMenuItem_Click));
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
            if (Program.IsDemo || (!Program.IsPack && !Program.IsPackPlus))
            {
                MessageBox.Show(this, Resources.InformationFeatureNotAvailableDemoString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (ECDFCompaniesSettings.Settings.Values.Sum(l => l.Count) == 0)
            {
                MessageBox.Show(this, "Aucune déclaration eCDF n'est paramétrée : choisissez d'abord une société dans le menu eCDF.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ProgressEndEventArgs end = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                IdentificationSettings identification = IdentificationSettings.Deserialize();
                ECDFFileGenerator generator = new ECDFFileGenerator();
                generator.ProgressBegin += new EventHandler(this.Progressable_ProgressBegin);
                generator.Progress += new ProgressEventHandler(this.Progressable_Progress);
                generator.ProgressEnd += new ProgressEndEventHandler(this.Progressable_ProgressEnd);
                generator.ProgressEnd += delegate(object s, ProgressEndEventArgs args) { end = args; };
                // No output folder: the file goes to the eCDF folder of the options.
                generator.Generate(null, identification);
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            if (end != null && end.EndReason == EndReason.OnError)
            {
                MessageBox.Show(this, end.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (end != null && end.EndReason == EndReason.Normally)
            {
                MessageBox.Show(this, string.Format("Le fichier eCDF a été généré dans le dossier {0}.", Classes.PathUtils.GetFullPath(Settings.Default.ECDFPath)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.RefreshForms(RefreshType.ECDFSettings);
            }
        }
        #endregion
    }
}
