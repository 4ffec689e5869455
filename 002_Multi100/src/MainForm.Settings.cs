/*
 * Adds the settings menus to the main window: Options under the tools menu, then the companies and
 * the eCDF and eTVA identifications under the settings menu, and a VAT settings models submenu
 * that is rebuilt each time it opens. It builds that submenu from the model folders and
 * DeclarationsSettings.xml. Options and identifications open as modal dialogs disposed once
 * closed. Company and VAT settings windows are MDI children kept to one per key: mode and company,
 * or model, category, type and period. A click that matches an open window activates it instead of
 * opening a second one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Enums;
using Multi_100.Forms.Setting;
using Multi_100.Forms.Setting.eCDF;
using Multi_100.Forms.Setting.eTVA;
using Multi_100.Forms.Setting.VAT;
using Multi_100.Forms.Tools;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Declaration = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.Declaration;
using Period = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.Period;

namespace Multi_100
{
    /// <summary>
    /// Menus of the settings: the options under Outils; the companies, the eCDF and eTVA
    /// identifications and the VAT settings models under Paramétrage.
    /// </summary>
    public partial class MainForm
    {
        #region Members
        /// <summary>
        /// Kept so the DropDownOpening handler can clear and refill the submenu on each opening.
        /// </summary>
        private ToolStripMenuItem _vatSettingsToolStripMenuItem;
        #endregion

        #region Job menus
        /// <summary>
        /// Called by the constructor before the other Initialize methods. Each AddMenuItem call
        /// appends, so these items come after the Designer's items and before those added by the
        /// later calls.
        /// </summary>
        partial void InitializeSettingMenus()
        {
            this.AddMenuItem(this.toolsToolStripMenuItem, "&Options...", new EventHandler(this.optionsToolStripMenuItem_Click)).Image = Resources.OptionsImage;

            this.AddMenuItem(this.settingsToolStripMenuItem, "&Sociétés", new EventHandler(this.companiesToolStripMenuItem_Click)).Image = Resources.CompaniesImage;
            this.AddMenuItem(this.settingsToolStripMenuItem, "Identification e&CDF...", new EventHandler(this.ecdfIdentificationToolStripMenuItem_Click)).Image = Resources.ECDFIdentificationImage;
            this.AddMenuItem(this.settingsToolStripMenuItem, "Identification e&TVA...", new EventHandler(this.etvaIdentificationToolStripMenuItem_Click)).Image = Resources.ETVAIdentificationImage;
        }

        /// <summary>
        /// The constructor calls this right after InitializeSettingMenus, so the models item
        /// follows the eTVA identification item in the settings menu.
        /// </summary>
        partial void InitializeVATSettingMenus()
        {
            // The models and the declarations are listed when the menu opens: one submenu per
            // model folder, then per declaration category, type and period of
            // DeclarationsSettings.xml.
            _vatSettingsToolStripMenuItem = this.AddMenuItem(this.settingsToolStripMenuItem, "Modèles de déclarations &TVA", null);
            _vatSettingsToolStripMenuItem.Image = Resources.SettingsDeclarationsImage;
            // An empty placeholder gives the item a submenu, so it shows an arrow and
            // DropDownOpening is raised; the handler clears it before filling.
            _vatSettingsToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem());
            _vatSettingsToolStripMenuItem.DropDownOpening += new EventHandler(this.vatSettingsToolStripMenuItem_DropDownOpening);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Opens the form that adds a new company.
        /// </summary>
        public void OpenAddCompanyForm()
        {
            // No search for an open window: each call opens a new add form.
            this.ShowChild(new CompanyForm(FormOpenMode.Add));
        }

        /// <summary>
        /// Opens a company in the given mode, or brings forward the window already open on it in
        /// that mode.
        /// </summary>
        public void OpenCompanyForm(FormOpenMode mode, Company company)
        {
            // The company must not be null, since Equals is called on it. The same company opened
            // in another mode gets a window of its own.
            CompanyForm form = this.MdiChildren.OfType<CompanyForm>().Where(f => f.OpenMode == mode && company.Equals(f.Company)).FirstOrDefault();
            if (form != null)
            {
                form.Activate();
                return;
            }
            this.ShowChild(new CompanyForm(mode, company));
        }
        #endregion

        #region Menu events
        /// <summary>
        /// Modal and owned by this window; the using block disposes it once closed, and its result
        /// is not read here.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OptionsDialog dialog = new OptionsDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        private void companiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One list of the companies: an open one is brought forward.
            Form form = this.MdiChildren.Where(f => f is CompaniesForm).FirstOrDefault();
            if (form == null)
            {
                this.ShowChild(new CompaniesForm());
            }
            else
            {
                form.Activate();
            }
        }

        /// <summary>
        /// Same pattern as the options: a modal dialog disposed by the using block.
        /// </summary>
        private void ecdfIdentificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ECDFIdentificationForm form = new ECDFIdentificationForm())
            {
                form.ShowDialog(this);
            }
        }

        private void etvaIdentificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ETVAIdentificationForm form = new ETVAIdentificationForm())
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree on each opening, reading DeclarationsSettings.xml and the model
        /// folders again. Any read failure goes to the catch. The submenu then keeps only the
        /// models completed before the failure, or none if the first read fails.
        /// </summary>
        private void vatSettingsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Clearing removes the placeholder and the items of the previous opening, which would
            // otherwise be added twice.
            _vatSettingsToolStripMenuItem.DropDownItems.Clear();

            try
            {
                DeclarationsSettings declarationsSettings = DeclarationsSettings.Deserialize();
                // If this folder does not exist, GetDirectories throws DirectoryNotFoundException,
                // which the catch below shows.
                DirectoryInfo root = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.DeclarationsFolderName));

                foreach (DirectoryInfo directory in root.GetDirectories().OrderBy(d => d.Name))
                {
                    // The folder name is the model key passed to VATSettingsForm; held in a local
                    // so each click handler keeps its own model.
                    string model = directory.Name;
                    ToolStripMenuItem modelItem = new ToolStripMenuItem(model);

                    // The immobilization declaration reads no VAT settings model, so it is not
                    // offered here.
                    foreach (Declaration declaration in declarationsSettings.Declarations.Where(d => d.Name != DeclarationCategory.Immobilization))
                    {
                        // Held in locals, like declarationType below, because the click delegates
                        // capture them.
                        DeclarationCategory category = declaration.Name;
                        ToolStripMenuItem categoryItem = new ToolStripMenuItem(new DeclarationCategoryString(category).Title);

                        foreach (XSD.Settings.Declarations.DeclarationsSettings.Type type in declaration.Types)
                        {
                            DeclarationType declarationType = type.Name;
                            ToolStripMenuItem typeItem = new ToolStripMenuItem(new DeclarationTypeString(category, declarationType).Title);

                            foreach (Period period in type.Periods)
                            {
                                // A copy per period, so each delegate opens its own period and not
                                // the last one of the loop.
                                Period itemPeriod = period;
                                typeItem.DropDownItems.Add(period.ToString(), null, delegate(object s, EventArgs args) { this.OpenVATSettingsForm(model, category, declarationType, itemPeriod); });
                            }

                            categoryItem.DropDownItems.Add(typeItem);
                        }

                        modelItem.DropDownItems.Add(categoryItem);
                    }

                    // A model item is attached only after its whole category, type and period tree
                    // is built.
                    _vatSettingsToolStripMenuItem.DropDownItems.Add(modelItem);
                }
            }
            catch (Exception ex)
            {
                // Items attached before the exception stay in the submenu.
                Program.ShowExceptions(this, ex);
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// One settings window per model, declaration category, type and period: an open one is
        /// brought forward.
        /// </summary>
        private void OpenVATSettingsForm(string model, DeclarationCategory category, DeclarationType type, Period period)
        {
            // The model, category and type are compared with ==, the period with its Equals. A
            // match on all four activates the open window.
            VATSettingsForm form = this.MdiChildren.OfType<VATSettingsForm>().Where(f => f.Model == model && f.DeclarationCategory == category && f.DeclarationType == type && f.Period.Equals(period)).FirstOrDefault();
            if (form != null)
            {
                form.Activate();
                return;
            }

            try
            {
                // A constructor that throws is reported here and no window is shown.
                this.ShowChild(new VATSettingsForm(model, category, type, period));
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }
        #endregion
    }
}
