/*
 * Edits the application's user settings in a dialog whose left tree picks which of eight option
 * panels is shown. On Load, licence checks prune the tree and shrink the General layout, then each
 * FillX method copies Settings.Default into its panel's controls. OK runs the matching SaveX
 * methods in turn and then Settings.Default.Save; Cancel skips them. Path text boxes remember
 * their loaded text in Tag, so a path is written back only when it was edited. The settings and
 * history folder pickers can also copy the old folder's content into the new one at once, through
 * the recursive CopySettingsFolder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Multi_100.Properties;
using Infragistics.Win.Misc;
using System.Collections.Specialized;
using Multi_100.Classes;
using System.IO;
using Multi_100.Enums;

namespace Multi_100.Forms.Tools
{
    public partial class OptionsDialog : Form
    {
        #region Constructeur
        public OptionsDialog()
        {
            // Builds the controls and wires every handler. The settings are read in
            // OptionsForm_Load, not here, so until the form loads the controls hold only designer
            // values.
            this.InitializeComponent();
        }
        #endregion

        #region Evenements
        #region Evenements "form"
        private void OptionsForm_Load(object sender, EventArgs e)
        {
            // remplissage de l'icône
            this.Icon = Resources.Multi100Icon;

            // Without either Pack licence, the eTVA, eCDF and other reports nodes are removed by
            // their Name keys, so their panels can never be shown. Their FillX and SaveX methods
            // still run, so their loaded values are written back as they were.
            if (!(Program.IsPack || Program.IsPackPlus))
            {
                // éléments liés à la licence "Pack"
                this.tvOptions.Nodes.RemoveByKey("ETVA");
                this.tvOptions.Nodes.RemoveByKey("ECDF");
                this.tvOptions.Nodes.RemoveByKey("OtherReports");
            }
            if (!Program.IsPackPlus)
            {
                // éléments liés à la licence "Pack+"
                this.cbUseFreeFieldSubvention.Enabled = false;
                this.cbUseFreeFieldSubvention.Visible = false;
                this.tbFreeFieldSubvention.Enabled = false;
                this.tbFreeFieldSubvention.Visible = false;

                // The hidden subvention check box sits at Y 68 in a group 117 high, so removing 49
                // pixels cuts the group to 68 and ends it just above that check box. gbSetting
                // moves up from Y 332 to 283 and the form shrinks by the same amount. pnlGeneral
                // is anchored top and bottom, so it shrinks from 390 to 341 and gbSetting (283 +
                // 55 = 338) still fits.
                this.gbGeneralFreeFields.Height -= 49;
                this.gbSetting.Location = new System.Drawing.Point(this.gbSetting.Location.X, this.gbSetting.Location.Y - 49);
                this.Height -= 49;
            }

            // remplissage des onglets
            this.FillGeneral();
            this.FillVAT();
            this.FillETVA();
            this.FillBalance();
            this.FillStatement();
            this.FillCOA();
            this.FillECDF();
            this.FillOtherReports();
        }

        /// <summary>
        /// All panels share location (188, 12) and size 419 x 390, so the handler hides all of them
        /// first and then shows at most one. The switch matches the TreeNode Name values set in the
        /// designer, not their French captions. A name missing from the switch leaves the right
        /// side empty.
        /// </summary>
        private void tvOptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // masquage systématique des onglets
            this.pnlGeneral.Visible = false;
            this.pnlVAT.Visible = false;
            this.pnlETVA.Visible = false;
            this.pnlBalance.Visible = false;
            this.pnlStatement.Visible = false;
            this.pnlCOA.Visible = false;
            this.pnlECDF.Visible = false;
            this.pnlOtherReports.Visible = false;

            // affichage de l'onglet correspondant
            switch (e.Node.Name)
            {
                case "General":
                    this.pnlGeneral.Visible = true;
                    break;
                case "VAT":
                    this.pnlVAT.Visible = true;
                    break;
                case "ETVA":
                    this.pnlETVA.Visible = true;
                    break;
                case "Balance":
                    this.pnlBalance.Visible = true;
                    break;
                case "Statement":
                    this.pnlStatement.Visible = true;
                    break;
                case "COA":
                    this.pnlCOA.Visible = true;
                    break;
                case "ECDF":
                    this.pnlECDF.Visible = true;
                    break;
                case "OtherReports":
                    this.pnlOtherReports.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Reset returns the Settings.Default values to their defaults, and the FillX calls redraw
        /// every panel from them. OK still has to copy the controls back through the SaveX methods
        /// before Settings.Default.Save.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            //rétablir tous les réglages à leurs valeur par défaut
            Settings.Default.Reset();

            // et remplissage vierge de chaque onglet avec les valeurs par défaut
            this.FillGeneral();
            this.FillVAT();
            this.FillETVA();
            this.FillBalance();
            this.FillStatement();
            this.FillCOA();
            this.FillECDF();
            this.FillOtherReports();
        }

        /// <summary>
        /// Runs before the dialog closes, since btnOK carries DialogResult.OK from the designer.
        /// Each SaveX copies one panel into Settings.Default, and only the final Save persists the
        /// values. The SaveX methods rely on the Tags and combo selections that the FillX methods
        /// set during Load.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // validation des onglets
            this.SaveGeneral();
            this.SaveVAT();
            this.SaveETVA();
            this.SaveBalance();
            this.SaveStatement();
            this.SaveCOA();
            this.SaveECDF();
            this.SaveOtherReports();

            // sauvegarde des réglages
            Settings.Default.Save();
        }
        #endregion

        #region Evenement "général"
        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = this.tbSettings.Text;

                // Button2 makes No the default answer, so pressing Enter on the question skips the
                // copy.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // demander si la copie doit être effectuée
                    if (MessageBox.Show(this, Resources.QuestionCopySettingsFolderString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        try
                        {
                            // The copy source is the folder still shown in tbSettings, so the copy
                            // must run before the text box takes the new path. The copy happens as
                            // soon as Yes is answered, whatever the user later does with OK or
                            // Cancel.
                            this.CopySettingsFolder(new DirectoryInfo(this.tbSettings.Text), new DirectoryInfo(dlg.SelectedPath));
                        }
                        catch (Exception ex)
                        {
                            Program.ShowExceptions(this, ex);
                        }
                    }

                    // Reached whether the copy succeeded, failed or was declined.
                    // Program.ShowExceptions reports a failure, and the new path is still taken.
                    this.tbSettings.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnSageAccounting_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // The file dialog opens in the folder of the path currently shown. SaveGeneral
                // writes the chosen file to MaestriaPath only if it differs from the text loaded
                // into the Tag.
                dlg.InitialDirectory = Path.GetDirectoryName(this.tbSageAccounting.Text);
                dlg.Filter = Resources.Multi100ExeFilterString;

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.tbSageAccounting.Text = dlg.FileName;
                }
            }
        }

        private void cbUseFreeFieldAccountDescription_CheckedChanged(object sender, EventArgs e)
        {
            // adapter la visibilité du texte saisissable et de son libellé
            this.tbFreeFieldAccountDescription.Enabled = this.cbUseFreeFieldAccountDescription.Checked;
            // This handler also runs when FillGeneral sets Checked to a value other than the
            // designer's unchecked state. A loaded true therefore enables the text box and label,
            // which start disabled.
            this.lblFreeFieldAccountDescription.Enabled = this.cbUseFreeFieldAccountDescription.Checked;
        }

        /// <summary>
        /// Only the text box follows this check box; the country-code hint label belongs to the
        /// account description field.
        /// </summary>
        private void cbUseFreeFieldSubvention_CheckedChanged(object sender, EventArgs e)
        {
            // adapter la visibilité du texte saisissable
            this.tbFreeFieldSubvention.Enabled = this.cbUseFreeFieldSubvention.Checked;
        }
        #endregion

        #region Evenement "TVA"
        private void tbVATRootDebit_TextChanged(object sender, EventArgs e)
        {
            // The four VAT root lists share one pattern. Each text box is limited to 13 characters
            // by the designer, Add is enabled only while its text is neither empty nor white
            // space, and Delete is enabled only while its list has a selection.
            this.btnVATRootDebitAdd.Enabled = !string.IsNullOrWhiteSpace(this.tbVATRootDebit.Text);
        }

        private void btnVATRootDebitAdd_Click(object sender, EventArgs e)
        {
            string root = this.tbVATRootDebit.Text;

            // Items.Contains compares with Equals, so the match is exact and case-sensitive. A
            // duplicate is not added and stays in the text box. Text is added as typed, with any
            // surrounding spaces. The list is sorted, so "44" lands before "445" and "6".
            if (!this.lbVATRootDebit.Items.Contains(root))
            {
                this.lbVATRootDebit.Items.Add(root);
                // Clearing the text raises TextChanged, which disables Add until a new root is
                // typed.
                this.tbVATRootDebit.Text = String.Empty;
            }
        }

        private void btnVATRootDebitDelete_Click(object sender, EventArgs e)
        {
            // Delete is enabled only while an item is selected, so SelectedItem is the highlighted
            // root.
            this.lbVATRootDebit.Items.Remove(this.lbVATRootDebit.SelectedItem);
        }

        private void lbVATRootDebit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which turns Delete off.
            this.btnVATRootDebitDelete.Enabled = this.lbVATRootDebit.SelectedIndex != -1;
        }

        private void tbVATRootDebitExcept_TextChanged(object sender, EventArgs e)
        {
            this.btnVATRootDebitExceptAdd.Enabled = !string.IsNullOrWhiteSpace(this.tbVATRootDebitExcept.Text);
        }

        private void btnVATRootDebitExceptAdd_Click(object sender, EventArgs e)
        {
            string root = this.tbVATRootDebitExcept.Text;

            // Same exact-match duplicate check and clearing as btnVATRootDebitAdd_Click, applied
            // to the debit exception list.
            if (!this.lbVATRootDebitExcept.Items.Contains(root))
            {
                this.lbVATRootDebitExcept.Items.Add(root);
                this.tbVATRootDebitExcept.Text = String.Empty;
            }
        }

        private void btnVATRootDebitExceptDelete_Click(object sender, EventArgs e)
        {
            this.lbVATRootDebitExcept.Items.Remove(this.lbVATRootDebitExcept.SelectedItem);
        }

        private void lbVATRootDebitExcept_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnVATRootDebitExceptDelete.Enabled = this.lbVATRootDebitExcept.SelectedIndex != -1;
        }

        private void tbVATRootCredit_TextChanged(object sender, EventArgs e)
        {
            // Credit-side twin of the debit handlers above, bound to the controls inside
            // gbVATRootCredit.
            this.btnVATRootCreditAdd.Enabled = !string.IsNullOrWhiteSpace(this.tbVATRootCredit.Text);
        }

        private void btnVATRootCreditAdd_Click(object sender, EventArgs e)
        {
            string root = this.tbVATRootCredit.Text;

            if (!this.lbVATRootCredit.Items.Contains(root))
            {
                this.lbVATRootCredit.Items.Add(root);
                this.tbVATRootCredit.Text = String.Empty;
            }
        }

        private void btnVATRootCreditDelete_Click(object sender, EventArgs e)
        {
            this.lbVATRootCredit.Items.Remove(this.lbVATRootCredit.SelectedItem);
        }

        private void lbVATRootCredit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnVATRootCreditDelete.Enabled = this.lbVATRootCredit.SelectedIndex != -1;
        }

        private void tbVATRootCreditExcept_TextChanged(object sender, EventArgs e)
        {
            this.btnVATRootCreditExceptAdd.Enabled = !string.IsNullOrWhiteSpace(this.tbVATRootCreditExcept.Text);
        }

        private void btnVATRootCreditExceptAdd_Click(object sender, EventArgs e)
        {
            string root = this.tbVATRootCreditExcept.Text;

            // Same duplicate rule as the other root lists: a root already present stays in the
            // text box and is not added twice.
            if (!this.lbVATRootCreditExcept.Items.Contains(root))
            {
                this.lbVATRootCreditExcept.Items.Add(root);
                this.tbVATRootCreditExcept.Text = String.Empty;
            }
        }

        private void btnVATRootCreditExceptDelete_Click(object sender, EventArgs e)
        {
            this.lbVATRootCreditExcept.Items.Remove(this.lbVATRootCreditExcept.SelectedItem);
        }

        private void lbVATRootCreditExcept_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnVATRootCreditExceptDelete.Enabled = this.lbVATRootCreditExcept.SelectedIndex != -1;
        }
        #endregion

        #region Evenement "eTVA"
        private void btnETVA_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // Only the generation folder path changes here; unlike the history folder below,
                // no content is offered for copying.
                dlg.SelectedPath = this.tbETVA.Text;

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.tbETVA.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnETVAHistory_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = this.tbETVAHistory.Text;

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // demander si la copie doit être effectuée
                    if (MessageBox.Show(this, Resources.QuestionCopyHistoryFolderString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        try
                        {
                            // Reuses CopySettingsFolder for the history folder, copying from the
                            // old path before the text box shows the new one. Only the
                            // confirmation text differs from the settings folder case.
                            this.CopySettingsFolder(new DirectoryInfo(this.tbETVAHistory.Text), new DirectoryInfo(dlg.SelectedPath));
                        }
                        catch (Exception ex)
                        {
                            Program.ShowExceptions(this, ex);
                        }
                    }

                    this.tbETVAHistory.Text = dlg.SelectedPath;
                }
            }
        }
        #endregion

        #region Evenement "Bilan"
        private void tbBalanceRoot_TextChanged(object sender, EventArgs e)
        {
            // Same add/delete pattern as the VAT roots, applied to the balance sheet root list.
            this.btnBalanceRootAdd.Enabled = !string.IsNullOrWhiteSpace(this.tbBalanceRoot.Text);
        }

        private void btnBalanceRootAdd_Click(object sender, EventArgs e)
        {
            string root = this.tbBalanceRoot.Text;

            // Exact-match duplicate check; on success the cleared text disables Add again.
            if (!this.lbBalanceRoot.Items.Contains(root))
            {
                this.lbBalanceRoot.Items.Add(root);
                this.tbBalanceRoot.Text = String.Empty;
            }
        }

        private void btnBalanceRootDelete_Click(object sender, EventArgs e)
        {
            this.lbBalanceRoot.Items.Remove(this.lbBalanceRoot.SelectedItem);
        }

        private void lbBalanceRoot_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnBalanceRootDelete.Enabled = this.lbBalanceRoot.SelectedIndex != -1;
        }
        #endregion

        #region Evenement "Compte de profits et pertes"
        private void tbStatementRoot_TextChanged(object sender, EventArgs e)
        {
            // Same add/delete pattern again, applied to the profit and loss root list.
            this.btnStatementRootAdd.Enabled = !string.IsNullOrWhiteSpace(this.tbStatementRoot.Text);
        }

        private void btnStatementRootAdd_Click(object sender, EventArgs e)
        {
            string root = this.tbStatementRoot.Text;

            // A root already listed is left in the text box and not added twice.
            if (!this.lbStatementRoot.Items.Contains(root))
            {
                this.lbStatementRoot.Items.Add(root);
                this.tbStatementRoot.Text = String.Empty;
            }
        }

        private void btnStatementRootDelete_Click(object sender, EventArgs e)
        {
            this.lbStatementRoot.Items.Remove(this.lbStatementRoot.SelectedItem);
        }

        private void lbStatementRoot_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnStatementRootDelete.Enabled = this.lbStatementRoot.SelectedIndex != -1;
        }
        #endregion

        #region Evenement "eCDF"
        private void btnECDF_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The eCDF generation folder is only repointed; no copy is offered.
                dlg.SelectedPath = this.tbECDF.Text;

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.tbECDF.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnECDFHistory_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = this.tbECDFHistory.Text;

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // demander si la copie doit être effectuée
                    if (MessageBox.Show(this, Resources.QuestionCopyHistoryFolderString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        try
                        {
                            // Same copy-then-repoint order as the eTVA history folder, copying the
                            // old eCDF history folder into the chosen one.
                            this.CopySettingsFolder(new DirectoryInfo(this.tbECDFHistory.Text), new DirectoryInfo(dlg.SelectedPath));
                        }
                        catch (Exception ex)
                        {
                            Program.ShowExceptions(this, ex);
                        }
                    }

                    this.tbECDFHistory.Text = dlg.SelectedPath;
                }
            }
        }
        #endregion
        #endregion

        #region Méthodes
        #region Remplissage des onglets
        /// <summary>
        /// Loads the General panel. The caption format call replaces {0} with the product name.
        /// After the first call no placeholder remains, so the refill from btnDefault_Click leaves
        /// the caption unchanged.
        /// </summary>
        private void FillGeneral()
        {
            // onglet "Général"

            // chemins d'accès
            this.tbSettings.Text = PathUtils.GetFullPath(Settings.Default.SettingsPath);
            // SaveGeneral compares against this Tag, so an untouched path keeps the setting's
            // stored value rather than the text produced by PathUtils.GetFullPath.
            this.tbSettings.Tag = this.tbSettings.Text;
            this.tbSageAccounting.Text = PathUtils.GetFullPath(Settings.Default.MaestriaPath);
            this.tbSageAccounting.Tag = this.tbSageAccounting.Text;

            // version des bases Sage
            this.rbVersion15.Tag = 1;
            // The Tags carry the numeric SageVersion each button stands for: 1 for below v15.00, 0
            // for the default. A stored value other than 0 or 1 leaves both buttons unchecked, and
            // SaveGeneral then leaves SageVersion unchanged.
            this.rbVersion15.Checked = (Settings.Default.SageVersion == Convert.ToInt32(this.rbVersion15.Tag));
            this.rbVersionDefault.Tag = 0;
            this.rbVersionDefault.Checked = (Settings.Default.SageVersion == Convert.ToInt32(this.rbVersionDefault.Tag));

            // données
            this.cbUseCompaniesSettingsData.Text = String.Format(this.cbUseCompaniesSettingsData.Text, Application.ProductName);
            this.cbUseCompaniesSettingsData.Checked = Settings.Default.UseCompaniesSettingsData;

            // champs libres
            this.cbUseFreeFieldAccountDescription.Checked = Settings.Default.UseFreeFieldAccountDescription;
            this.tbFreeFieldAccountDescription.Text = Settings.Default.FreeFieldAccountDescription;
            this.cbUseFreeFieldSubvention.Checked = Settings.Default.UseFreeFieldSubvention;
            this.tbFreeFieldSubvention.Text = Settings.Default.FreeFieldSubvention;

            // paramétrage
            this.cbSaveOtherLanguages.Checked = Settings.Default.SaveOtherLanguages;
        }

        private void FillVAT()
        {
            // onglet "TVA"

            // débit
            this.lbVATRootDebit.Items.Clear();
            // Each list is cleared first, so a refill after Reset does not append to old items. A
            // null StringCollection leaves the list empty.
            if (Settings.Default.VATDebitRootAccounts != null)
                foreach (string item in Settings.Default.VATDebitRootAccounts)
                    this.lbVATRootDebit.Items.Add(item);
            this.lbVATRootDebitExcept.Items.Clear();
            if (Settings.Default.VATDebitExceptRootAccounts != null)
                foreach (string item in Settings.Default.VATDebitExceptRootAccounts)
                    this.lbVATRootDebitExcept.Items.Add(item);

            // crédit
            this.lbVATRootCredit.Items.Clear();
            if (Settings.Default.VATCreditRootAccounts != null)
                foreach (string item in Settings.Default.VATCreditRootAccounts)
                    this.lbVATRootCredit.Items.Add(item);
            this.lbVATRootCreditExcept.Items.Clear();
            if (Settings.Default.VATCreditExceptRootAccounts != null)
                foreach (string item in Settings.Default.VATCreditExceptRootAccounts)
                    this.lbVATRootCreditExcept.Items.Add(item);

            // données
            this.cbVATSituation.Checked = Settings.Default.VATIncludeSituation;
            ComponentFiller.FillStandardType(this.cbVATStandardType);
            // FillStandardType supplies the combo's items. The SelectedItem setter looks the new
            // StandardTypeString up among them with Equals, so the stored int selects an entry
            // only when an equal item is present. SaveVAT later casts the selection back and reads
            // its Type.
            this.cbVATStandardType.SelectedItem = new StandardTypeString((StandardType)Settings.Default.VATStandardType);
        }

        private void FillETVA()
        {
            // onglet "eTVA"
            this.tbETVA.Text = PathUtils.GetFullPath(Settings.Default.ETVAPath);
            // Same Tag snapshot as the general paths, read by SaveETVA to detect an edit.
            this.tbETVA.Tag = this.tbETVA.Text;
            this.tbETVAHistory.Text = PathUtils.GetFullPath(Settings.Default.ETVAHistoryPath);
            this.tbETVAHistory.Tag = this.tbETVAHistory.Text;
        }

        private void FillBalance()
        {
            // onglet "Bilan"
            this.lbBalanceRoot.Items.Clear();
            // Cleared first for the same reason as the VAT lists; a null collection gives an empty
            // list.
            if (Settings.Default.BalanceRootAccounts != null)
                foreach (string item in Settings.Default.BalanceRootAccounts)
                    this.lbBalanceRoot.Items.Add(item);

            // données
            this.cbBalanceSituation.Checked = Settings.Default.BalanceIncludeSituation;
            ComponentFiller.FillStandardType(this.cbBalanceStandardType);
            // Same combo lookup as in FillVAT; SaveBalance casts whatever is selected here.
            this.cbBalanceStandardType.SelectedItem = new StandardTypeString((StandardType)Settings.Default.BalanceStandardType);
        }

        private void FillStatement()
        {
            // onglet "Compte de profits et pertes"
            this.lbStatementRoot.Items.Clear();
            if (Settings.Default.StatementRootAccounts != null)
                foreach (string item in Settings.Default.StatementRootAccounts)
                    this.lbStatementRoot.Items.Add(item);

            // données
            this.cbStatementSituation.Checked = Settings.Default.StatementIncludeSituation;
            ComponentFiller.FillStandardType(this.cbStatementStandardType);
            // Same combo lookup; SaveStatement relies on this selection.
            this.cbStatementStandardType.SelectedItem = new StandardTypeString((StandardType)Settings.Default.StatementStandardType);
        }

        private void FillCOA()
        {
            // onglet "Plan comptable"

            // données
            this.cbCOASituation.Checked = Settings.Default.COAIncludeSituation;
            // This tab has no root list, only the situation flag and the standard type.
            ComponentFiller.FillStandardType(this.cbCOAStandardType);
            this.cbCOAStandardType.SelectedItem = new StandardTypeString((StandardType)Settings.Default.COAStandardType);
        }

        private void FillECDF()
        {
            // onglet "eCDF"
            this.tbECDF.Text = PathUtils.GetFullPath(Settings.Default.ECDFPath);
            // Tag snapshots for SaveECDF, as on the eTVA tab.
            this.tbECDF.Tag = this.tbECDF.Text;
            this.tbECDFHistory.Text = PathUtils.GetFullPath(Settings.Default.ECDFHistoryPath);
            this.tbECDFHistory.Tag = this.tbECDFHistory.Text;
        }

        private void FillOtherReports()
        {
            // onglet "Autres états"

            // données
            this.cbOtherReportsSituation.Checked = Settings.Default.OtherReportsIncludeSituation;
            ComponentFiller.FillStandardType(this.cbOtherReportsStandardType);
            // Same combo lookup, read back by SaveOtherReports.
            this.cbOtherReportsStandardType.SelectedItem = new StandardTypeString((StandardType)Settings.Default.OtherReportsStandardType);
        }
        #endregion

        #region Validation des onglets
        /// <summary>
        /// Tag.ToString() needs FillGeneral to have set the Tags, which Load guarantees. The two
        /// radio tests are separate ifs. Both buttons share gbGeneralSage and FillGeneral checks at
        /// most one, so at most one of them writes SageVersion.
        /// </summary>
        private void SaveGeneral()
        {
            // onglet "Général"

            // chemins d'accès
            if (this.tbSettings.Text != this.tbSettings.Tag.ToString())
                Settings.Default.SettingsPath = this.tbSettings.Text;
            if (this.tbSageAccounting.Text != this.tbSageAccounting.Tag.ToString())
                Settings.Default.MaestriaPath = this.tbSageAccounting.Text;

            // version des bases Sage
            if (this.rbVersion15.Checked)
                Settings.Default.SageVersion = Convert.ToInt32(this.rbVersion15.Tag);
            if (this.rbVersionDefault.Checked)
                Settings.Default.SageVersion = Convert.ToInt32(this.rbVersionDefault.Tag);

            // données
            Settings.Default.UseCompaniesSettingsData = this.cbUseCompaniesSettingsData.Checked;

            // champs libres
            Settings.Default.UseFreeFieldAccountDescription = this.cbUseFreeFieldAccountDescription.Checked;
            // The free-field names are saved even when their check boxes are cleared, so the text
            // is kept for later use.
            Settings.Default.FreeFieldAccountDescription = this.tbFreeFieldAccountDescription.Text;
            Settings.Default.UseFreeFieldSubvention = this.cbUseFreeFieldSubvention.Checked;
            Settings.Default.FreeFieldSubvention = this.tbFreeFieldSubvention.Text;

            // paramétrage
            Settings.Default.SaveOtherLanguages = this.cbSaveOtherLanguages.Checked;
        }

        /// <summary>
        /// Each StringCollection is created when null, then cleared and refilled in the list's
        /// sorted order. An empty list is saved as an empty collection, not as null.
        /// </summary>
        private void SaveVAT()
        {
            // onglet "TVA"

            // débit
            if (Settings.Default.VATDebitRootAccounts == null)
                Settings.Default.VATDebitRootAccounts = new StringCollection();
            Settings.Default.VATDebitRootAccounts.Clear();
            foreach (string root in this.lbVATRootDebit.Items)
                Settings.Default.VATDebitRootAccounts.Add(root);
            if (Settings.Default.VATDebitExceptRootAccounts == null)
                Settings.Default.VATDebitExceptRootAccounts = new StringCollection();
            Settings.Default.VATDebitExceptRootAccounts.Clear();
            foreach (string root in this.lbVATRootDebitExcept.Items)
                Settings.Default.VATDebitExceptRootAccounts.Add(root);

            // crédit
            if (Settings.Default.VATCreditRootAccounts == null)
                Settings.Default.VATCreditRootAccounts = new StringCollection();
            Settings.Default.VATCreditRootAccounts.Clear();
            foreach (string root in this.lbVATRootCredit.Items)
                Settings.Default.VATCreditRootAccounts.Add(root);
            if (Settings.Default.VATCreditExceptRootAccounts == null)
                Settings.Default.VATCreditExceptRootAccounts = new StringCollection();
            Settings.Default.VATCreditExceptRootAccounts.Clear();
            foreach (string root in this.lbVATRootCreditExcept.Items)
                Settings.Default.VATCreditExceptRootAccounts.Add(root);

            // données
            Settings.Default.VATIncludeSituation = this.cbVATSituation.Checked;
            // The cast expects a StandardTypeString to be selected, as FillVAT arranges.
            Settings.Default.VATStandardType = (int)((StandardTypeString)this.cbVATStandardType.SelectedItem).Type;
        }

        private void SaveETVA()
        {
            // onglet "eTVA"

            // chemins d'accès
            if (this.tbETVA.Text != this.tbETVA.Tag.ToString())
                Settings.Default.ETVAPath = this.tbETVA.Text;
            // Written only when the path differs from the Tag set in FillETVA.
            if (this.tbETVAHistory.Text != this.tbETVAHistory.Tag.ToString())
                Settings.Default.ETVAHistoryPath = this.tbETVAHistory.Text;
        }

        private void SaveBalance()
        {
            // onglet "Bilan"

            // données
            if (Settings.Default.BalanceRootAccounts == null)
                Settings.Default.BalanceRootAccounts = new StringCollection();
            // Same create-if-null, clear and refill steps as SaveVAT.
            Settings.Default.BalanceRootAccounts.Clear();
            foreach (string root in this.lbBalanceRoot.Items)
                Settings.Default.BalanceRootAccounts.Add(root);
            Settings.Default.BalanceIncludeSituation = this.cbBalanceSituation.Checked;
            // Relies on the selection made by FillBalance.
            Settings.Default.BalanceStandardType = (int)((StandardTypeString)this.cbBalanceStandardType.SelectedItem).Type;
        }

        private void SaveStatement()
        {
            // onglet "Compte de profits et pertes"

            // données
            if (Settings.Default.StatementRootAccounts == null)
                Settings.Default.StatementRootAccounts = new StringCollection();
            // Same create-if-null, clear and refill steps for the profit and loss roots.
            Settings.Default.StatementRootAccounts.Clear();
            foreach (string root in this.lbStatementRoot.Items)
                Settings.Default.StatementRootAccounts.Add(root);
            Settings.Default.StatementIncludeSituation = this.cbStatementSituation.Checked;
            Settings.Default.StatementStandardType = (int)((StandardTypeString)this.cbStatementStandardType.SelectedItem).Type;
        }

        private void SaveCOA()
        {
            // onglet "Plan comptable"

            // données
            Settings.Default.COAIncludeSituation = this.cbCOASituation.Checked;
            // Relies on the selection made by FillCOA.
            Settings.Default.COAStandardType = (int)((StandardTypeString)this.cbCOAStandardType.SelectedItem).Type;
        }

        private void SaveECDF()
        {
            // onglet "eCDF"

            // chemins d'accès
            if (this.tbECDF.Text != this.tbECDF.Tag.ToString())
                Settings.Default.ECDFPath = this.tbECDF.Text;
            // Written only when the path differs from the Tag set in FillECDF.
            if (this.tbECDFHistory.Text != this.tbECDFHistory.Tag.ToString())
                Settings.Default.ECDFHistoryPath = this.tbECDFHistory.Text;
        }

        private void SaveOtherReports()
        {
            // onglet "Autres états"

            // données
            Settings.Default.OtherReportsIncludeSituation = this.cbOtherReportsSituation.Checked;
            // Relies on the selection made by FillOtherReports.
            Settings.Default.OtherReportsStandardType = (int)((StandardTypeString)this.cbOtherReportsStandardType.SelectedItem).Type;
        }
        #endregion

        #region Divers
        private void CopySettingsFolder(DirectoryInfo source, DirectoryInfo target)
        {
            // Starts the recursion with the target's full path as the folder that every level must
            // skip.
            this.CopySettingsFolder(source, target, target.FullName);
        }

        /// <summary>
        /// Creates the target if needed, copies this level's files and then recurses into each
        /// subfolder. For source C:\S holding a.txt and folder X, with target C:\T, it copies a.txt
        /// to C:\T\a.txt, creates C:\T\X and repeats the walk on C:\S\X. An IO exception propagates
        /// to the calling button's catch, and files copied before it stay in place.
        /// </summary>
        private void CopySettingsFolder(DirectoryInfo source, DirectoryInfo target, string rootTargetPath)
        {
            // vérifier si le dossier de destination existe
            if (!Directory.Exists(target.FullName))
            {
                Directory.CreateDirectory(target.FullName);
            }

            // copier tous les fichiers
            foreach (FileInfo fi in source.GetFiles())
            {
                // Overwrite is true, so a file of the same name already in the target is replaced.
                fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
            }

            // copier les sous-dossiers
            foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
            {
                // The target is created before the subfolders are listed, so when it lies anywhere
                // inside the source (source C:\A, target C:\A\B or C:\A\B\C) it appears in some
                // listing. Skipping the original target keeps the copy from walking into its own
                // output.
                if (diSourceSubDir.FullName != rootTargetPath)
                {
                    // rootTargetPath is passed down unchanged, so the skip test works at every
                    // depth.
                    DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                    this.CopySettingsFolder(diSourceSubDir, nextTargetSubDir, rootTargetPath);
                }
            }
        }
        #endregion
        #endregion
    }
}
