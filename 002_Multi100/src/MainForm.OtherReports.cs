using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Forms.Report.OtherReports;
using Multi_100.Forms.Setting.OtherReports;
using Multi_100.Properties;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;

namespace Multi_100
{
    public partial class MainForm
    {
        #region Other reports menus
        /// <summary>
        /// Menu item of the other reports settings; its submenu lists each model and its reports.
        /// </summary>
        private ToolStripMenuItem _otherReportsSettingsToolStripMenuItem;

        /// <summary>
        /// Menu item of the other reports.
        /// </summary>
        private ToolStripMenuItem _otherReportsToolStripMenuItem;

        partial void InitializeOtherReportsMenus()
        {
            this._otherReportsSettingsToolStripMenuItem = this.AddMenuItem(this.settingsToolStripMenuItem, "&Autres états", null);
            this._otherReportsSettingsToolStripMenuItem.Image = Resources.SettingsOtherImage;
            // The models and their files may change while the program runs, so the submenu is
            // rebuilt each time the Paramétrage menu opens.
            this.settingsToolStripMenuItem.DropDownOpening += new EventHandler(this.otherReportsSettingsMenu_DropDownOpening);

            this._otherReportsToolStripMenuItem = this.AddMenuItem(this.reportsToolStripMenuItem, "&Autres états", new EventHandler(this.otherReportsToolStripMenuItem_Click));
            // The report reads the books of the open file.
            this.reportsToolStripMenuItem.DropDownOpening += delegate(object sender, EventArgs e) { this._otherReportsToolStripMenuItem.Enabled = Program.FileIsOpen; };
        }

        private void otherReportsSettingsMenu_DropDownOpening(object sender, EventArgs e)
        {
            this.FillOtherReportsSettingsMenu();
        }

        /// <summary>
        /// Lists the models (the default one first) and, under each, its reports by name and
        /// language. A file that cannot be read is left out.
        /// </summary>
        private void FillOtherReportsSettingsMenu()
        {
            this._otherReportsSettingsToolStripMenuItem.DropDownItems.Clear();

            DirectoryInfo root = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + @"\" + Settings.Default.OtherReportsFolderName));
            if (!root.Exists)
            {
                return;
            }

            foreach (DirectoryInfo modelDirectory in root.GetDirectories().OrderBy(d => d.Name != Settings.Default.DefaultOtherReportsModel).ThenBy(d => d.Name))
            {
                ToolStripMenuItem modelItem = this.AddMenuItem(this._otherReportsSettingsToolStripMenuItem, modelDirectory.Name, null);
                foreach (FileInfo file in modelDirectory.GetFiles("*.xml").OrderBy(f => f.Name))
                {
                    OtherReportsSettings settings;
                    try
                    {
                        settings = OtherReportsSettings.Deserialize(file.FullName);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    string model = modelDirectory.Name;
                    string otherReports = file.Name;
                    this.AddMenuItem(modelItem, settings.ToString(), delegate(object sender, EventArgs e) { this.OpenOtherReportsSettingsForm(model, otherReports); });
                }
            }
        }

        /// <summary>
        /// Opens the settings of one report of a model, or brings forward the window already open
        /// on it.
        /// </summary>
        private void OpenOtherReportsSettingsForm(string model, string otherReports)
        {
            Form form = this.MdiChildren.Where(f => (f is OtherReportsSettingsForm) && (((OtherReportsSettingsForm)f).Model == model) && (((OtherReportsSettingsForm)f).OtherReports == otherReports)).FirstOrDefault();
            if (form != null)
            {
                form.Activate();
                return;
            }

            try
            {
                this.ShowChild(new OtherReportsSettingsForm(model, otherReports));
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        private void otherReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Program.FileIsOpen)
            {
                return;
            }

            Form form = this.MdiChildren.Where(f => f is OtherReportsForm).FirstOrDefault();
            if (form != null)
            {
                form.Activate();
                return;
            }

            try
            {
                this.ShowChild(new OtherReportsForm());
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }
        #endregion
    }
}
