/*
 * Adds the balance and profit-and-loss entries to the Paramétrage and États menus of the MDI main
 * form and handles their clicks. The balance models submenu is rebuilt from disk each time it
 * opens: one submenu per model folder, one item per XML file that deserializes. The two report
 * items are enabled from Program.FileIsOpen when États opens and checked again on click. The
 * statement model list and each balance settings window are reused when already open among the MDI
 * children.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Enums;
using Multi_100.Forms.Report.Balance;
using Multi_100.Forms.Report.Statement;
using Multi_100.Forms.Setting.Balance;
using Multi_100.Forms.Setting.Statement;
using Multi_100.Properties;
using BalanceSettings = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings;

namespace Multi_100
{
    /// <summary>
    /// Menus of the balance sheet and of the profit-and-loss statement: their settings models under
    /// Paramétrage, their reports under États.
    /// </summary>
    public partial class MainForm
    {
        #region Members
        /// <summary>
        /// Kept as fields because the opening handlers clear, refill or enable these items after
        /// creation.
        /// </summary>
        private ToolStripMenuItem _balanceSettingsToolStripMenuItem;
        private ToolStripMenuItem _balanceReportToolStripMenuItem;
        private ToolStripMenuItem _statementReportToolStripMenuItem;
        #endregion

        #region Job menus
        partial void InitializeBalanceStatementMenus()
        {
            // The balance models are listed when the menu opens: one submenu per model folder, one
            // item per balance file of the model.
            _balanceSettingsToolStripMenuItem = this.AddMenuItem(this.settingsToolStripMenuItem, "Modèles de &bilan", null);
            _balanceSettingsToolStripMenuItem.Image = Resources.SettingsBalanceImage;
            // The empty item gives the menu a drop-down so it can open and raise DropDownOpening.
            // That handler clears it before listing the models.
            _balanceSettingsToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem());
            _balanceSettingsToolStripMenuItem.DropDownOpening += new EventHandler(this.balanceSettingsToolStripMenuItem_DropDownOpening);

            this.AddMenuItem(this.settingsToolStripMenuItem, "Modèles de &compte de profits et pertes", new EventHandler(this.statementModelsToolStripMenuItem_Click)).Image = Resources.ModelsStatementImage;
            this.AddMenuItem(this.settingsToolStripMenuItem, "Paramétrage du compte de &profits et pertes...", new EventHandler(this.statementSettingsToolStripMenuItem_Click)).Image = Resources.SettingsStatementImage;

            // The reports read the open accounting file.
            _balanceReportToolStripMenuItem = this.AddMenuItem(this.reportsToolStripMenuItem, "&Bilan", new EventHandler(this.balanceReportToolStripMenuItem_Click));
            _statementReportToolStripMenuItem = this.AddMenuItem(this.reportsToolStripMenuItem, "&Compte de profits et pertes", new EventHandler(this.statementReportToolStripMenuItem_Click));
            // Enables or disables the two report items each time États opens.
            this.reportsToolStripMenuItem.DropDownOpening += new EventHandler(this.reportsToolStripMenuItem_BalanceStatementDropDownOpening);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Opens the form that creates a new statement model.
        /// </summary>
        public void OpenAddStatementModelForm()
        {
            this.ShowChild(new StatementModelForm(FormOpenMode.Add, null));
        }
        #endregion

        #region Menu events
        private void balanceSettingsToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Clearing first removes the placeholder and the previous listing, so each opening
            // shows the folders as they are now.
            _balanceSettingsToolStripMenuItem.DropDownItems.Clear();

            try
            {
                // The root is SettingsPath and BalanceFolderName joined with a backslash, then
                // passed to PathUtils.GetFullPath.
                DirectoryInfo root = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.BalanceFolderName));
                // A missing folder leaves the submenu empty and shows no error.
                if (!root.Exists)
                {
                    return;
                }

                // Folders and files are sorted by name, so the menu order stays the same from one
                // opening to the next.
                foreach (DirectoryInfo directory in root.GetDirectories().OrderBy(d => d.Name))
                {
                    ToolStripMenuItem modelItem = new ToolStripMenuItem(directory.Name);

                    foreach (FileInfo file in directory.GetFiles("*.xml").OrderBy(f => f.Name))
                    {
                        BalanceSettings settings;
                        // A file that fails to deserialize is reported and skipped; the other
                        // files of the same model are still listed.
                        try
                        {
                            settings = BalanceSettings.Deserialize(directory.Name, file.Name);
                        }
                        catch (Exception ex)
                        {
                            Program.ShowExceptions(this, ex);
                            continue;
                        }

                        // The click handler captures these two strings and opens the settings
                        // window for this exact folder and file.
                        string model = directory.Name;
                        string balance = file.Name;
                        modelItem.DropDownItems.Add(settings.ToString(), null, delegate(object s, EventArgs args) { this.OpenBalanceSettingsForm(model, balance); });
                    }

                    // A folder with no XML file, or with only files that failed, still adds an
                    // empty submenu.
                    _balanceSettingsToolStripMenuItem.DropDownItems.Add(modelItem);
                }
            }
            catch (Exception ex)
            {
                // A failure while reading the folders ends the listing; the items added before it
                // stay in the menu.
                Program.ShowExceptions(this, ex);
            }
        }

        private void statementModelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One list of the statement models: an open one is brought forward.
            Form form = this.MdiChildren.Where(f => f is StatementModelsForm).FirstOrDefault();
            if (form == null)
            {
                this.ShowChild(new StatementModelsForm());
            }
            else
            {
                form.Activate();
            }
        }

        private void statementSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens the chosen statement as a child of its owner.
            using (StatementDialog dialog = new StatementDialog())
            {
                dialog.ShowDialog(this);
            }
        }

        private void reportsToolStripMenuItem_BalanceStatementDropDownOpening(object sender, EventArgs e)
        {
            _balanceReportToolStripMenuItem.Enabled = Program.FileIsOpen;
            _statementReportToolStripMenuItem.Enabled = Program.FileIsOpen;
        }

        private void balanceReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked again at click time, so no report window opens without an open file.
            if (Program.FileIsOpen)
            {
                this.ShowChild(new BalanceForm());
            }
        }

        private void statementReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Program.FileIsOpen)
            {
                this.ShowChild(new StatementForm());
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// One settings window per model and balance file: an open one is brought forward.
        /// </summary>
        private void OpenBalanceSettingsForm(string model, string balance)
        {
            // A window matches only when both Model and Balance are equal to the requested folder
            // and file names.
            Form form = this.MdiChildren.Where(f => f is BalanceSettingsForm && ((BalanceSettingsForm)f).Model == model && ((BalanceSettingsForm)f).Balance == balance).FirstOrDefault();
            if (form != null)
            {
                form.Activate();
                return;
            }

            try
            {
                // If building or showing the window throws, the error is reported and no window is
                // added.
                this.ShowChild(new BalanceSettingsForm(model, balance));
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }
        #endregion
    }
}
