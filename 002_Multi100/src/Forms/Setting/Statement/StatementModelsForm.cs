/*
 * Shows the model folders under the settings directory in a grid and opens, creates or deletes
 * them through the MDI parent's shared toolbar and a context menu. Load resolves the models
 * folder, creates it if absent, points the file watcher at it and fetches the toolbar buttons from
 * the parent MainForm. Refresh rebinds the grid to the folder's immediate subdirectories; it runs
 * at load, after any file system change and after the default model changes. Toolbar click
 * handlers are attached only while this form is active, so other MDI children can reuse the same
 * buttons.
 */
namespace Multi_100.Forms.Setting.Statement
{
    #region Imports

    using Infragistics.Win.UltraWinGrid;
    using Multi_100.Classes;
    using Multi_100.Enums;
    using Multi_100.Forms.Utils;
    using Multi_100.Properties;
    using Pro;
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    #endregion

    public partial class StatementModelsForm : UnMaximizableForm, IRefreshable
    {
        #region Events

        #region Form

        /// <summary>
        /// Requires MdiParent to be a MainForm, because the toolbar buttons and later actions are
        /// read from it.
        /// </summary>
        private void StatementModelsForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            // Chargement des paramètres de l'utilisateur
            UserSettings.LoadFormUserSettings(this);

            // On assure l'existence du répertoire des modèles
            var path = PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.StatementFolderName);
            // The folder is created before the watcher uses it, since a watcher path must name an
            // existing directory.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // Events are enabled only after Path is set, so notifications come from the models
            // folder.
            fileSystemWatcher.Path = path;
            fileSystemWatcher.EnableRaisingEvents = true;

            // Récupération des boutons de la toolbar
            _addToolStripButton = ((MainForm)MdiParent).AddToolStripButton;
            _viewToolStripButton = ((MainForm)MdiParent).ViewToolStripButton;
            _modifyToolStripButton = ((MainForm)MdiParent).ModifyToolStripButton;
            _deleteToolStripButton = ((MainForm)MdiParent).DeleteToolStripButton;

            // On affiche les modèles
            ((IRefreshable)this).Refresh();
        }


        /// <summary>
        /// The watcher is stopped and disposed first so a late file event cannot refresh a closing
        /// form.
        /// </summary>
        private void StatementModelsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            fileSystemWatcher.EnableRaisingEvents = false;
            fileSystemWatcher.Dispose();

            // Sauvegarde des paramètres de l'utilisateur
            UserSettings.SaveFormUserSettings(this);
        }


        /// <summary>
        /// Subscribes to the shared MDI toolbar while active; Deactivate removes the same handlers
        /// so a click reaches only the active child. Add is always available; the other buttons
        /// follow the selection.
        /// </summary>
        private void StatementModelsForm_Activated(object sender, EventArgs e)
        {
            _addToolStripButton.Click += addToolStripButton_Click;
            _viewToolStripButton.Click += viewToolStripButton_Click;
            _modifyToolStripButton.Click += modifyToolStripButton_Click;
            _deleteToolStripButton.Click += deleteToolStripButton_Click;

            _addToolStripButton.Enabled = true;

            ActiveDeactiveToolStrip();
        }


        private void StatementModelsForm_Deactivate(object sender, EventArgs e)
        {
            _addToolStripButton.Click -= addToolStripButton_Click;
            _viewToolStripButton.Click -= viewToolStripButton_Click;
            _modifyToolStripButton.Click -= modifyToolStripButton_Click;
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;

            _addToolStripButton.Enabled = false;
            _viewToolStripButton.Enabled = false;
            _modifyToolStripButton.Enabled = false;
            _deleteToolStripButton.Enabled = false;
        }


        /// <summary>
        /// KeyPreview is on, so Escape closes the form whichever control has focus.
        /// </summary>
        private void StatementModelsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion

        #region Toolstrip

        private void addToolStripButton_Click(object sender, EventArgs e)
        {
            AddStatementModel();
        }


        private void viewToolStripButton_Click(object sender, EventArgs e)
        {
            ViewModifyStatementModel(FormOpenMode.View);
        }


        private void modifyToolStripButton_Click(object sender, EventArgs e)
        {
            ViewModifyStatementModel(FormOpenMode.Modify);
        }


        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteStatementModels();
        }

        #endregion

        #region Grid

        /// <summary>
        /// IsDefault has no backing property on DirectoryInfo, so its checkbox is computed per row:
        /// true only for the folder named like the user's default model.
        /// </summary>
        private void ugStatementModels_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.ListObject is DirectoryInfo)
            {
                if (((DirectoryInfo)e.Row.ListObject).Name == Settings.Default.DefaultUserStatementModel)
                    e.Row.Cells["IsDefault"].Value = true;
                else
                    e.Row.Cells["IsDefault"].Value = false;
            }
        }


        private void ugStatementModels_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }


        private void ugStatementModels_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ViewModifyStatementModel(FormOpenMode.Modify);
        }


        /// <summary>
        /// Reads the checkbox before it toggles. Clicking a checked row falls back to the built-in
        /// default model; clicking an unchecked row makes that folder the user default. With
        /// folders "A" and "B" and user default "A", clicking B sets "B"; clicking A again then
        /// sets the built-in name. Refresh reruns InitializeRow to redraw every checkmark.
        /// </summary>
        private void ugStatementModels_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow && e.Cell.Column.Key == "IsDefault")
            {
                if ((bool)e.Cell.Value)
                    Settings.Default.DefaultUserStatementModel = Settings.Default.DefaultStatementModel;
                else
                    Settings.Default.DefaultUserStatementModel = ((DirectoryInfo)e.Cell.Row.ListObject).Name;

                Settings.Default.Save();

                ((IRefreshable)this).Refresh();
            }
        }

        #endregion

        #region FileSystemWatcher

        /// <summary>
        /// Subdirectories are watched too, so any create, delete, rename or write inside a model
        /// folder reloads the whole list; the watcher marshals these calls onto the form's thread.
        /// </summary>
        private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            ((IRefreshable)this).Refresh();
        }


        private void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            ((IRefreshable)this).Refresh();
        }


        private void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            ((IRefreshable)this).Refresh();
        }


        private void fileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            ((IRefreshable)this).Refresh();
        }

        #endregion

        #region Contextual menu

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddStatementModel();
        }


        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewModifyStatementModel(FormOpenMode.View);
        }


        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewModifyStatementModel(FormOpenMode.Modify);
        }


        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteStatementModels();
        }

        #endregion

        #endregion

        #region IRefreshable Members

        /// <summary>
        /// Each immediate subdirectory of the watched folder is one model. Errors are reported and
        /// swallowed, leaving the previous list in place.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                var dirInfo = new DirectoryInfo(fileSystemWatcher.Path);
                statementModelsBindingSource.DataSource = dirInfo.GetDirectories();
                ugStatementModels.DataBind();
                ugStatementModels.Refresh();

                // Rebinding can clear the selection, so button states are recomputed here.
                ActiveDeactiveToolStrip();
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Functions

        private void AddStatementModel()
        {
            ((MainForm)MdiParent).OpenAddStatementModelForm();
        }


        /// <summary>
        /// Acts on the last selected row only; with nothing selected it does nothing.
        /// </summary>
        private void ViewModifyStatementModel(FormOpenMode mode)
        {
            var index = ugStatementModels.Selected.Rows.Count - 1;
            if (ugStatementModels.Selected.Rows.Count > 0 && (ugStatementModels.Selected.Rows[index].IsDataRow && ugStatementModels.Selected.Rows[index].ListObject is DirectoryInfo))
            {
                // Chargement du modèle
                var model = ((DirectoryInfo)ugStatementModels.Selected.Rows[index].ListObject).Name;
                // The built-in default model is always opened read-only, whatever mode was asked
                // for.
                if (model == Settings.Default.DefaultStatementModel) mode = FormOpenMode.View;

                // An open editor for the same model is brought to front instead of opening a
                // second one; its existing mode is kept.
                var statementModelForm = MdiParent.MdiChildren.Where(f => f is StatementModelForm && ((StatementModelForm)f).Model == model).FirstOrDefault();
                if (statementModelForm == null)
                {
                    try
                    {
                        statementModelForm = new StatementModelForm(mode, model);
                        statementModelForm.MdiParent = MdiParent;
                        statementModelForm.Show();
                    }
                    catch (Exception ex)
                    {
                        Program.ShowExceptions(this, ex);
                    }
                }
                else
                {
                    statementModelForm.Activate();
                }
            }
        }


        /// <summary>
        /// The No button is the default in the confirmation box. Each selected folder is deleted
        /// recursively; failures, including an attempt on the built-in model, are shown one by one
        /// without stopping the loop.
        /// </summary>
        private void DeleteStatementModels()
        {
            if (MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var deleted = false;

                foreach (UltraGridRow row in ugStatementModels.Selected.Rows)
                {
                    if (row.IsDataRow && row.ListObject is DirectoryInfo)
                    {
                        try
                        {
                            var dirInfo = (DirectoryInfo)row.ListObject;
                            if (dirInfo.Name != Settings.Default.DefaultStatementModel)
                            {
                                Directory.Delete(dirInfo.FullName, true);
                                deleted = true;
                            }
                            else
                            {
                                // Thrown only to reach the shared catch below, so this case is
                                // reported like any other deletion error.
                                throw new Exception(Resources.ExceptionDeleteDefaultModelString);
                            }
                        }
                        catch (Exception ex)
                        {
                            Program.ShowExceptions(this, ex);
                        }
                    }
                }


                // Other forms are told to refresh only when at least one folder was actually
                // removed; this list also reloads through the watcher.
                if (deleted)
                {
                    ((MainForm)MdiParent).RefreshForms(RefreshType.StatementModel);
                }
            }
        }


        /// <summary>
        /// View, modify and delete need at least one selected row; the context menu items copy the
        /// toolbar states so both stay in step.
        /// </summary>
        private void ActiveDeactiveToolStrip()
        {
            var active = ugStatementModels.Selected.Rows.Count > 0;

            _viewToolStripButton.Enabled = active;
            _modifyToolStripButton.Enabled = active;
            _deleteToolStripButton.Enabled = active;

            viewToolStripMenuItem.Enabled = _viewToolStripButton.Enabled;
            modifyToolStripMenuItem.Enabled = _modifyToolStripButton.Enabled;
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
        }

        #endregion

        #region Membres

        /// <summary>
        /// Buttons owned by the MDI parent's toolbar, fetched in Load; this form only attaches
        /// handlers and toggles Enabled.
        /// </summary>
        private ToolStripButton _addToolStripButton;
        private ToolStripButton _viewToolStripButton;
        private ToolStripButton _modifyToolStripButton;
        private ToolStripButton _deleteToolStripButton;

        #endregion

        #region Constructor

        public StatementModelsForm()
        {
            InitializeComponent();
        }

        #endregion

    }
}
