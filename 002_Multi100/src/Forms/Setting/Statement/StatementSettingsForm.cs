#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.Statement;
using Multi_100.Enums;
using Multi_100.Forms.Sage;
using Multi_100.Forms.Setting.Statement;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Pro;
using Pro.Windows.Forms;
using Section = Multi_100.XSD.Settings.Statement.StatementSettings.Section;

#endregion

namespace Multi_100.Forms.Setting.Statement
{
    public partial class StatementSettingsForm : UnMaximizableForm, IRefreshable
    {
        #region Membres

        private string _model;
        private string _statement;
        private StatementSettings _settings;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Settings are read in the constructor, so a deserialization failure throws before the
        /// form is ever shown.
        /// </summary>
        public StatementSettingsForm(string model, string statement)
        {
            InitializeComponent();

            // Initialiser les valeurs membres.
            _model = model;
            _statement = statement;

            // Charge les paramètres.
            _settings = StatementSettings.Deserialize(_model, _statement);
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Model and Statement identify which settings file this form edits.
        /// </summary>
        public string Model
        {
            get { return _model; }
        }

        public string Statement
        {
            get { return _statement; }
        }

        #endregion

        #region Méthodes

        #region Protected

        protected override void Dispose(bool disposing)
        {
            // Libérer les ressources du conteneur.
            if (disposing && (components != null)) { components.Dispose(); }

            // Libérer les ressources parent.
            base.Dispose(disposing);
        }

        #endregion

        #region Privées

        /// <summary>
        ///     Méthode appelée afin de construire l'arbre.
        /// </summary>
        private void BuildTreeView()
        {
            // Effacer l'arborescence.
            tvStatementSettings.Nodes.Clear();

            // Vérifier si il y a des sections.
            foreach (Section section in _settings.Sections)
            {
                // Initialiser la section.
                var node = new TreeNode(section.Description);

                // Gérer le style de la police.
                var style = FontStyle.Regular;
                // Each flag counts only when its Specified companion is set. An unset flag leaves
                // the style regular, whatever the value field holds.
                if (section.BoldSpecified && section.Bold)
                {
                    style |= FontStyle.Bold;
                }
                if (section.ItalicSpecified && section.Italic)
                {
                    style |= FontStyle.Italic;
                }
                if (section.UnderlineSpecified && section.Underline)
                {
                    style |= FontStyle.Underline;
                }
                // The node font derives from the form's Font, not from the tree's bold font. A
                // section with no flags set therefore shows as regular, even though the tree
                // itself defaults to bold.
                node.NodeFont = new Font(Font, style);

                // Ajouter les détails.
                node.Tag = section;

                // Ajouter la branche.
                tvStatementSettings.Nodes.Add(node);

                // Hydrater le noeud.
                BuildTreeNode(section, node);
            }

            // Développer l'arborescence.
            tvStatementSettings.ExpandAll();

            // Positionner sur le premier noeud.
            tvStatementSettings.TopNode = tvStatementSettings.Nodes[0];
        }

        /// <summary>
        ///     Méthode appelée afin de construire le noeud sélectionné.
        /// </summary>
        /// <param name="parentSection">Section parent.</param>
        /// <param name="parentNode">Noeud parent.</param>
        private void BuildTreeNode(Section parentSection, TreeNode parentNode)
        {
            // The recursion goes as deep as the sections are nested. Each call walks one level of
            // children.
            string description;
            TreeNode node;
            FontStyle style;

            // Vérifier si il y a des sections.
            foreach (Section childSection in parentSection.Sections)
            {
                // Préfixer la description
                description = childSection.Description;
                // Only child sections get a numbering prefix. A null, empty or whitespace number
                // leaves the plain description.
                if (!string.IsNullOrWhiteSpace(childSection.Numbering))
                {
                    // The resource format receives the numbering as {0} and the description as
                    // {1}.
                    description = string.Format(Resources.StatementSettingsSectionDescriptionFormat,
                                                 childSection.Numbering, childSection.Description);
                }

                // Initialiser la section.
                node = new TreeNode(description);

                // Gérer le style de la police.
                style = FontStyle.Regular;
                if (childSection.BoldSpecified && childSection.Bold)
                {
                    style |= FontStyle.Bold;
                }
                if (childSection.ItalicSpecified && childSection.Italic)
                {
                    style |= FontStyle.Italic;
                }
                if (childSection.UnderlineSpecified && childSection.Underline)
                {
                    style |= FontStyle.Underline;
                }
                node.NodeFont = new Font(Font, style);

                // Ajouter les détails.
                node.Tag = childSection;

                // Ajouter la branche.
                parentNode.Nodes.Add(node);

                // Hydrater le noeud.
                BuildTreeNode(childSection, node);
            }
        }

        /// <summary>
        ///     Méthode appelée afin d'ouvrir la feuille de paramétrage de la section.
        /// </summary>
        private void OpenStatementSettingsParametersForm()
        {
            // Récupérer la sélection.
            TreeNode node = tvStatementSettings.SelectedNode;

            // Récupérer la section.
            var section = (Section)node.Tag;

            // Vérifier le type de section.
            if (section.Type == SectionType.Configurable)
            {
                // Vérifier si la feuille est déjà ouverte.
                Form statementSettingsParametersForm =
                    MdiParent.MdiChildren.Where(
                        f =>
                        f is StatementSettingsParametersForm && ((StatementSettingsParametersForm)f).Model == _model &&
                        ((StatementSettingsParametersForm)f).Statement == _statement &&
                        ((StatementSettingsParametersForm)f).Section.Id == section.Id).FirstOrDefault();
                // Only one parameters form is kept per model, statement and section Id. A second
                // request brings the existing one to the front instead of opening a duplicate.
                if (statementSettingsParametersForm == null)
                {
                    try
                    {
                        // Définir l'état d'action.
                        FormOpenMode formOpenMode;
                        // The default model opens read-only, which matches the Import button being
                        // disabled for it on load. Any other model opens for editing.
                        if (_model == Settings.Default.DefaultStatementModel)
                        {
                            formOpenMode = FormOpenMode.View;
                        }
                        else
                        {
                            formOpenMode = FormOpenMode.Modify;
                        }

                        // Instancier la feuille des informations sur les paramètres d'une section.
                        statementSettingsParametersForm = new StatementSettingsParametersForm(this, section,
                                                                                              formOpenMode);
                        // The MDI parent is set before Show so the form opens inside the main
                        // window.
                        statementSettingsParametersForm.MdiParent = MdiParent;

                        // Afficher la feuille.
                        statementSettingsParametersForm.Show();
                    }
                    catch (Exception ex)
                    {
                        // Construction errors are reported here and do not propagate to the tree
                        // or button handler.
                        Program.ShowExceptions(this, ex);
                    }
                }
                else
                {
                    statementSettingsParametersForm.Activate();
                }
            }
        }

        /// <summary>
        ///     Méthode appelée afin d'ouvrir la feuille d'impression.
        /// </summary>
        private void OpenStatementPrintForm()
        {
            // Afficher un sablier.
            Wait.GetInstance().Start();

            // The wait cursor is stopped on both paths, so a failure while building or showing the
            // preview does not leave it running.
            try
            {
                // Préparer les paramètres d'impression.
                var printableStatementSettings = new PrintableStatementSettings(_model, _statement);

                // Instancier la feuille d'impression.
                var statementSettingsPreviewForm = new StatementSettingsPreviewForm(printableStatementSettings);
                statementSettingsPreviewForm.MdiParent = MdiParent;

                // Afficher la feuille.
                statementSettingsPreviewForm.Show();

                // Supprimer le sablier.
                Wait.GetInstance().Stop();
            }
            catch (Exception ex)
            {
                // Supprimer le sablier.
                Wait.GetInstance().Stop();

                // Afficher l'exception.
                Program.ShowExceptions(this, ex);
            }
        }

        /// <summary>
        ///     Méthode appelée afin d'ouvrir la feuille des comptes non affectés.
        /// </summary>
        private void OpenUnallocatedGeneralAccountsForm()
        {
            // Vérifier si la feuille est déjà ouverte.
            Form unallocatedGeneralAccountsForm =
                MdiParent.MdiChildren.Where(
                    f => f is GeneralAccountsForm && ((GeneralAccountsForm)f).Model == _model && ((GeneralAccountsForm)f).Statement == _statement).FirstOrDefault();
            // Only one unallocated-accounts form is kept per model and statement. It is not tied
            // to a section.
            if (unallocatedGeneralAccountsForm == null)
            {
                try
                {
                    // Instancier la feuille des comptes non affectés.
                    unallocatedGeneralAccountsForm = new GeneralAccountsForm(this);
                    unallocatedGeneralAccountsForm.MdiParent = MdiParent;

                    // Afficher la feuille.
                    unallocatedGeneralAccountsForm.Show();
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
            else
            {
                unallocatedGeneralAccountsForm.Activate();
            }
        }

        /// <summary>
        ///     Méthode appelée afin de sauvegarder l'importation dans les autres langues.
        /// </summary>
        private void SaveOtherLanguages()
        {
            // Récupérer le répertoire du pays.
            string path = PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" +
                                                Settings.Default.StatementFolderName + "\\" + _model);

            // Instancier le répertoire et récupérer les fichiers.
            var directoryInfo = new DirectoryInfo(path);
            // GetFiles throws if the model folder does not exist. During an import, that exception
            // reaches the import handler's catch after the current statement has already been
            // saved.
            var files = directoryInfo.GetFiles("*.xml").ToList();

            // Vérifier si il existe d'autres fichiers.
            foreach (FileInfo file in files.Where(f => f.Name != _statement))
            {
                // Charger le paramétrage.
                StatementSettings settings = StatementSettings.Deserialize(_model, file.Name);

                // Vérifier l'identifiant.
                if (settings.Id == _settings.Id)
                {
                    // Copier les paramètres.
                    _settings.CopySettings(settings);

                    // Sérialiser les données.
                    StatementSettings.Serialize(settings, _model, file.Name);
                }
            }
        }

        #endregion

        #endregion

        #region Evénements

        private void StatementSettingsForm_Load(object sender, EventArgs e)
        {
            // Définir l'icône.
            Icon = Resources.Multi100Icon;

            // Formater le titre.
            Text = String.Format(Text, _model, _settings);

            // Charger les paramètres de la feuille.
            UserSettings.LoadFormUserSettings(this);

            // Charger l'arborescence.
            BuildTreeView();

            // Activer la fonctionnalité importer.
            btnImport.Enabled = _model != Settings.Default.DefaultStatementModel;

            // Rafraîchir l'état des contrôles.
            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// The form's layout settings are saved on every close path, including Escape, because
        /// btnClose is the CancelButton.
        /// </summary>
        private void StatementSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sauvegarder les paramètres de la feuille.
            UserSettings.SaveFormUserSettings(this);
        }

        private void tvStatementSettings_AfterSelect(object sender, TreeViewEventArgs e)
        {
            bool configure = false;
            // A node without a Section tag leaves Configure disabled.
            if ((e.Node.Tag != null) && (e.Node.Tag is Section))
            {
                configure = ((Section)e.Node.Tag).Type == SectionType.Configurable;
            }

            // Activer les fonctionnalités appropriées.
            btnConfigure.Enabled = configure;
        }

        /// <summary>
        /// This goes through SelectedNode, not e.Node. OpenStatementSettingsParametersForm itself
        /// ignores sections that are not configurable, so double-clicking other nodes does nothing.
        /// </summary>
        private void tvStatementSettings_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Ouvrir la feuille de paramétrage de la section.
            OpenStatementSettingsParametersForm();
        }

        private void btnConfigure_Click(object sender, EventArgs e)
        {
            // Ouvrir la feuille de paramétrage de la section.
            OpenStatementSettingsParametersForm();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Ouvrir la boite de dialogue pour sélectionner un fichier de paramètres.
            using (var openFileDialog = new OpenFileDialog())
            {
                // Filtrer les fichiers selon l'extension.
                openFileDialog.Filter = Resources.Multi100XmlFilterString;

                // Définir le répertoire par défaut.
                openFileDialog.InitialDirectory =
                    PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" +
                                          Settings.Default.StatementFolderName + "\\" + _model);

                // Vérifier si l'utilisateur a sélectionné un fichier de paramètres.
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The current statement is serialized before the other languages because
                    // SaveOtherLanguages copies from _settings, which must already hold the
                    // imported values. If any step fails, the error is shown and the success
                    // message is skipped, but files already written stay written.
                    try
                    {
                        // Charger le fichier de paramètres.
                        var settings = StatementSettings.Deserialize(openFileDialog.FileName);

                        // Copier le paramétrage.
                        settings.CopySettings(_settings);

                        // Sérialiser le paramétrage.
                        StatementSettings.Serialize(_settings, _model, _statement);

                        // Vérifier si il faut sauvegarder les autres langues.
                        if (Settings.Default.SaveOtherLanguages)
                        {
                            // Sauvegarder les autres langues.
                            SaveOtherLanguages();
                        }

                        // Afficher un message de succès.
                        MessageBox.Show(this, Resources.InformationEndReasonNormallyString, Application.ProductName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        Program.ShowExceptions(this, ex);
                    }
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Ouvrir la feuille d'impression
            OpenStatementPrintForm();
        }

        private void btnUnallocatedAccounts_Click(object sender, EventArgs e)
        {
            // Ouvrir la feuille des comptes non affectés.
            OpenUnallocatedGeneralAccountsForm();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Fermer la feuille.
            Close();
        }

        #endregion
        #region Impémentations

        /// <summary>
        /// This is implemented explicitly so it does not hide Control.Refresh. The load handler
        /// calls it through the interface.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                // Activer le bouton comptes non affectés.
                btnUnallocatedAccounts.Enabled = Program.FileIsOpen;
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion
    }
}
