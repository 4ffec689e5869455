/*
 * Lists eCDF history XML files found in the subfolders of a configured history directory, shows
 * the declarations of the selected file in a grid, and opens a balance or statement preview when a
 * row is double-clicked. A FileSystemWatcher on that directory triggers the IRefreshable Refresh
 * on every create, delete or rename; Refresh rebuilds the tree from disk and restores the top
 * node, the selection and the expanded state by node key. Selecting a file node deserializes it,
 * plus an optional companion additional-data file, into two fields that the double-click handler
 * later reads. The delete button belongs to the MDI parent, so its Click handler is attached on
 * Activated and detached on Deactivate.
 */
#region Usings

using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

using Infragistics.Win;

using Pro;
using Pro.Windows.Forms;

using Multi_100.Classes;
using Multi_100.Classes.Balance;
using Multi_100.Classes.Statement;

using Multi_100.Forms.Report.Balance;
using Multi_100.Forms.Report.Statement;
using Multi_100.Forms.Utils;

using Multi_100.Properties;

using Multi_100.XSD.eCDFDeclarations_v1_1;
using Multi_100.XSD.History.eCDF;
using Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData;

#endregion

namespace Multi_100.Forms.Process.eCDF
{
    public partial class ECDFHistoryForm : UnMaximizableForm, IRefreshable
    {
        #region Fields

        /// <summary>
        /// Toolbar button of the MDI parent, taken in Load; other forms can use it too, so this
        /// form subscribes to its Click only while it is active.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        /// <summary>
        /// Declarations of the currently selected file; null when no file is selected or the last
        /// load failed.
        /// </summary>
        private eCDFDeclarations _eCDFDeclarations;
        /// <summary>
        /// Companion data for the selected file; null when no companion file exists next to it.
        /// </summary>
        private eCDFDeclarationsAdditionalData _eCDFDeclarationsAdditionalData;

        /// <summary>
        /// Snapshots from SaveTreeView. They hold node objects from the tree before it was cleared
        /// and are matched to new nodes only by Key, which is the full path.
        /// </summary>
        private UltraTreeNode _topNode;
        private UltraTreeNode _selectedNode;
        private readonly List<UltraTreeNode> _nodes;

        #endregion

        #region Constructors

        public ECDFHistoryForm()
        {
            InitializeComponent();

            // Init.
            _nodes = new List<UltraTreeNode>();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// The MdiParent cast requires the form to be shown as an MDI child of MainForm; with no
        /// parent the cast yields null and the property access throws.
        /// </summary>
        private void ECDFHistoryForm_Load(object sender, EventArgs e)
        {
            // Icon.
            Icon = Resources.Multi100Icon;

            // Load.
            UserSettings.LoadFormUserSettings(this);

            // Init.
            _deleteToolStripButton = ((MainForm) MdiParent).DeleteToolStripButton;

            // The directory is created first because the watcher rejects a nonexistent Path and
            // Refresh enumerates its subfolders.
            var path = PathUtils.GetFullPath(Settings.Default.ECDFHistoryPath);

            // Directory.
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            // Init.
            fileSystemWatcher.Path = path;
            // Events are enabled only after Path points at the history directory.
            fileSystemWatcher.EnableRaisingEvents = true;

            // Folder nodes at level 0 sort ascending, while the general override, which covers the
            // file nodes below them, sorts descending; both use the same comparer.
            utFiles.NodeLevelOverrides[0].Sort = SortType.Ascending;
            utFiles.NodeLevelOverrides[0].SortComparer = new TreeSortComparer();

            utFiles.Override.Sort = SortType.Descending;
            utFiles.Override.SortComparer = new TreeSortComparer();

            // Refresh.
            ((IRefreshable) this).Refresh();
        }

        /// <summary>
        /// Subscribing here and unsubscribing in Deactivate keeps a single Click handler attached
        /// across repeated activations.
        /// </summary>
        private void ECDFHistoryForm_Activated(object sender, EventArgs e)
        {
            // Init.
            _deleteToolStripButton.Click += deleteToolStripButton_Click;

            // Refresh.
            ActiveDeactiveToolStrip();
        }

        private void ECDFHistoryForm_Deactivate(object sender, EventArgs e)
        {
            // Init.
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            // Disabled so the shared button is not left enabled for a form that does not handle
            // it.
            _deleteToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Events are stopped before disposal so no Refresh runs while the form is closing.
        /// </summary>
        private void ECDFHistoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Free.
            fileSystemWatcher.EnableRaisingEvents = false;
            fileSystemWatcher.Dispose();

            // Save.
            UserSettings.SaveFormUserSettings(this);
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even when a child control
        /// has focus.
        /// </summary>
        private void ECDFHistoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Selecting a folder node leaves the grid unchanged; only a file node reloads it.
        /// </summary>
        private void utFiles_AfterSelect(object sender, SelectEventArgs e)
        {
            // Init.
            if (e.NewSelections.Count > 0 && e.NewSelections[0].Tag is FileInfo)
                LoadDeclarations((FileInfo) e.NewSelections[0].Tag);

            // Refresh.
            ActiveDeactiveToolStrip();
        }

        private void ugDeclarations_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                Wait.GetInstance().Start();

                // The Wait indicator is stopped on both the normal and the exception path.
                if (e.Row.IsDataRow && e.Row.ListObject is Declaration)
                {
                    var declaration = (Declaration) e.Row.ListObject;
                    // The type is matched against three resource strings per report kind; a
                    // declaration of any other type opens nothing.
                    if (declaration.type == Resources.ECDFDeclarationTypeCA_BILANString ||
                        declaration.type == Resources.ECDFDeclarationTypeCA_BILANABRString ||
                        declaration.type == Resources.ECDFDeclarationTypeCA_BILANSPFString)
                    {
                        // The grid is bound to this same first declarations list, so IndexOf finds
                        // the row's object and gives its position in the file.
                        var balance = new Balance(_eCDFDeclarations,
                            _eCDFDeclarations.Declarations[0].Declaration.IndexOf(declaration));

                        // Company details are set only when a companion file was loaded for the
                        // selected file.
                        if (_eCDFDeclarationsAdditionalData != null)
                        {
                            balance.CompanyName = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyName;
                            balance.CompanyAddress = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyAddress;
                            balance.CompanyZipCode = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyZipCode;
                            balance.CompanyCity = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyCity;
                            balance.CompanyCountry = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyCountry;
                        }

                        new BalancePreviewForm(balance) {MdiParent = MdiParent}.Show();
                    }
                    else if (declaration.type == Resources.ECDFDeclarationTypeCA_COMPPString ||
                             declaration.type == Resources.ECDFDeclarationTypeCA_COMPPABRString ||
                             declaration.type == Resources.ECDFDeclarationTypeCA_COMPPSPFString)
                    {
                        var statement = new Statement(_eCDFDeclarations,
                            _eCDFDeclarations.Declarations[0].Declaration.IndexOf(declaration));

                        if (_eCDFDeclarationsAdditionalData != null)
                        {
                            statement.CompanyName = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyName;
                            statement.CompanyAddress = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyAddress;
                            statement.CompanyZipCode = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyZipCode;
                            statement.CompanyCity = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyCity;
                            statement.CompanyCountry = _eCDFDeclarationsAdditionalData.AdditionalData.CompanyCountry;
                        }

                        new StatementPreviewForm(statement) {MdiParent = MdiParent}.Show();
                    }
                }

                Wait.GetInstance().Stop();
            }
            catch (Exception ex)
            {
                Wait.GetInstance().Stop();
                Program.ShowExceptions(this, ex);
            }
        }

        /// <summary>
        /// SynchronizingObject is the form, so these handlers run on the UI thread. Changes to a
        /// file's content alone trigger no refresh, because no Changed handler is attached.
        /// </summary>
        private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            ((IRefreshable) this).Refresh();
        }

        private void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            ((IRefreshable) this).Refresh();
        }

        private void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            ((IRefreshable) this).Refresh();
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteFiles();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteFiles();
        }

        #endregion

        #region IRefreshable

        /// <summary>
        /// The tree state is saved before Clear so that LoadTreeView can restore it once the nodes
        /// have been rebuilt.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                // Save.
                SaveTreeView();

                // Init.
                utFiles.Nodes.Clear();

                // Only direct subfolders become top nodes, and only their own XML files are added
                // below them; files at the root of the directory and deeper folders are not
                // listed.
                foreach (var folder in new DirectoryInfo(fileSystemWatcher.Path).GetDirectories())
                {
                    var key = folder.FullName;
                    var text = folder.Name;

                    var parentNode = new UltraTreeNode(key, text)
                    {
                        Tag = folder
                    };

                    parentNode.Override.NodeAppearance.Image = Resources.FolderImage;

                    // Add.
                    utFiles.Nodes.Add(parentNode);

                    // Add.
                    LoadFiles(folder, parentNode);
                }

                // Load.
                LoadTreeView();

                // Refresh.
                if (utFiles.SelectedNodes.Count == 0 || !(utFiles.SelectedNodes[0].Tag is FileInfo))
                    LoadDeclarations(null);
                // When the previous selection no longer exists, or is a folder, the grid is
                // emptied through LoadDeclarations(null); a file that stays selected is not
                // reloaded.
                ActiveDeactiveToolStrip();
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Nodes are matched to the snapshot by key, so a new or renamed file gets no saved state
        /// and stays collapsed and unselected. For example, renaming the selected A.xml to B.xml
        /// leaves nothing selected, and Refresh then clears the grid.
        /// </summary>
        private void LoadTreeView()
        {
            foreach (var parentNode in utFiles.Nodes)
            {
                if (_topNode != null && _topNode.Key == parentNode.Key)
                    utFiles.TopNode = parentNode;

                var node = _nodes.Where(nodes => nodes.Key == parentNode.Key).FirstOrDefault();
                if (node != null)
                {
                    // Selected is assigned false as well as true, so at most the node whose key
                    // matches the saved selection ends up selected.
                    parentNode.Selected = _selectedNode != null && _selectedNode.Key == parentNode.Key;
                    parentNode.Expanded = node.Expanded;
                }

                foreach (var childNode in parentNode.Nodes)
                {
                    if (_topNode != null && _topNode.Key == childNode.Key)
                        utFiles.TopNode = childNode;

                    node = _nodes.Where(nodes => nodes.Key == childNode.Key).FirstOrDefault();
                    if (node != null)
                    {
                        childNode.Selected = _selectedNode != null && _selectedNode.Key == childNode.Key;
                        childNode.Expanded = node.Expanded;
                    }
                }
            }
        }

        /// <summary>
        /// Only two levels are recorded, matching the folder-and-file depth that Refresh builds.
        /// </summary>
        private void SaveTreeView()
        {
            _nodes.Clear();

            _topNode = utFiles.TopNode;
            _selectedNode = utFiles.SelectedNodes.Count > 0 ? utFiles.SelectedNodes[0] : null;

            foreach (var parentNode in utFiles.Nodes)
            {
                _nodes.Add(parentNode);

                foreach (var childNode in parentNode.Nodes)
                    _nodes.Add(childNode);
            }
        }

        private void LoadFiles(DirectoryInfo folder, UltraTreeNode parentNode)
        {
            foreach (var file in folder.GetFiles("*.xml"))
            {
                var key = file.FullName;
                var text = file.Name;

                // Companion files whose names end with the additional-data suffix are hidden, so
                // that only declaration files appear as nodes.
                if (!text.EndsWith(Resources.HistoryAdditionalDataString))
                {
                    var node = new UltraTreeNode(key, text)
                    {
                        Tag = file
                    };

                    node.Override.NodeAppearance.Image = Resources.XmlImage;

                    // Add.
                    parentNode.Nodes.Add(node);
                }
            }
        }

        private void LoadDeclarations(FileInfo file)
        {
            var declarations = new List<Declaration>();

            if (file != null)
            {
                try
                {
                    // Deserialize.
                    _eCDFDeclarations = eCDFDeclarations.Deserialize(file.FullName);
                    // A missing eCDFFileVersion is treated as an older v1_0 file, which is read
                    // again with the v1_0 schema and converted through the v1_1 constructor.
                    if (_eCDFDeclarations.eCDFFileVersion == null)
                        _eCDFDeclarations = new eCDFDeclarations(XSD.eCDFDeclarations_v1_0.eCDFDeclarations.Deserialize(file.FullName));

                    // Load additional data.
                    string path = file.DirectoryName + "\\" + Path.GetFileNameWithoutExtension(file.Name) + Resources.HistoryAdditionalDataString;
                    // The companion path is the file's folder plus its base name plus the suffix;
                    // for example, "2020.xml" looks for "2020" followed by the suffix.
                    if (File.Exists(path))
                        _eCDFDeclarationsAdditionalData = eCDFDeclarationsAdditionalData.Deserialize(path);
                    else
                        _eCDFDeclarationsAdditionalData = null;

                    // Init.
                    if (_eCDFDeclarations.Declarations.Count > 0)
                        declarations = _eCDFDeclarations.Declarations[0].Declaration;
                }
                catch (Exception ex)
                {
                    // On failure both fields are cleared and the grid is bound to the empty list
                    // built above.
                    _eCDFDeclarations = null;
                    _eCDFDeclarationsAdditionalData = null;

                    Program.ShowExceptions(this, ex);
                }
            }
            else
            {
                _eCDFDeclarations = null;
                _eCDFDeclarationsAdditionalData = null;
            }

            // The bound list is the deserialized object's own list, which the double-click handler
            // relies on when it calls IndexOf.
            declarationBindingSource.DataSource = declarations;

            ugDeclarations.DataBind();

            // Refresh.
            ugDeclarations.Refresh();
        }

        /// <summary>
        /// No is the default button. The cast assumes the selection is a file, which holds because
        /// the delete controls are enabled only in that case.
        /// </summary>
        private void DeleteFiles()
        {
            if (MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    // Init.
                    var file = (FileInfo) utFiles.SelectedNodes[0].Tag;

                    // Delete.
                    file.Delete();

                    // The companion file is deleted too; the tree is not refreshed directly but
                    // through the watcher's Deleted event.
                    string path = file.DirectoryName + "\\" + Path.GetFileNameWithoutExtension(file.Name) + Resources.HistoryAdditionalDataString;
                    if (File.Exists(path))
                        File.Delete(path);
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
        }

        private void ActiveDeactiveToolStrip()
        {
            bool enable = utFiles.SelectedNodes.Count > 0 && utFiles.SelectedNodes[0].Tag is FileInfo;
            _deleteToolStripButton.Enabled = enable;
            // The context menu item mirrors the toolbar button, so both are enabled only while a
            // file node is selected.
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
        }

        #endregion
    }
}
