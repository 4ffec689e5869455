/*
 * Lists saved eTVA declaration files and opens any declaration in them as a preview. On load the
 * form watches the history folder and builds a two-level tree: one node per first-level subfolder,
 * with that folder's XML files under it. Each rebuild records and then restores the tree's scroll,
 * selection and expansion, matching nodes by full path. Selecting a file node deserializes that
 * file and its side file of extra data into fields, and the grid shows the declarations of the
 * first group. Double-clicking a row combines those fields into a declaration object and opens it
 * as an MDI child. Deleting a file goes through either the shared toolbar button or the context
 * menu.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Multi_100.Classes;
using Pro.Globalization;
using Multi_100.Forms.Report.VAT;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.VATDeclarations_v2_0;
using Multi_100.XSD.History.eTVA.VATDeclarationsAdditionalData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;
using VATDeclarationType = Multi_100.XSD.VATDeclarations_v2_0.DeclarationType;
using Declaration = Multi_100.XSD.VATDeclarations_v2_0.Declaration;
using Multi_100.Classes.VAT;
using Pro;
using Pro.Windows.Forms;

namespace Multi_100.Forms.Process.eTVA
{
    public partial class ETVAHistoryForm : Utils.UnMaximizableForm, IRefreshable
    {
        /// <summary>
        /// Loaded once in the constructor and used to find the period that decides which
        /// declaration class is built.
        /// </summary>
        private DeclarationsSettings _declarationsSettings;
        /// <summary>
        /// Holds the content of the selected file, or null when no file is loaded or
        /// deserialization failed; GenerateVATDeclaration reads it.
        /// </summary>
        private VATDeclarations _vatDeclarations;
        /// <summary>
        /// Holds the side file of extra data for the selected file, or null when that file doesn't
        /// exist.
        /// </summary>
        private VATDeclarationsAdditionalData _vatDeclarationsAdditionalData;
        /// <summary>
        /// _topNode, _selectedNode and _nodes are set by SaveTreeView just before the tree is
        /// cleared, and LoadTreeView reads them afterwards. They keep references to the removed
        /// nodes, but only their Key (full path) and Expanded values are read.
        /// </summary>
        private UltraTreeNode _topNode;
        private UltraTreeNode _selectedNode;
        private List<UltraTreeNode> _nodes;
        /// <summary>
        /// Belongs to the main form and is shared with the other MDI children, so this form handles
        /// its Click only while it is active.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        public ETVAHistoryForm()
        {
            InitializeComponent();

            // Read once, so settings changed while the form is open are not picked up.
            _declarationsSettings = DeclarationsSettings.Deserialize();
            _nodes = new List<UltraTreeNode>();
        }

        #region Events

        private void ETVAHistoryForm_Load(object sender, EventArgs e)
        {
            // Icon
            Icon = Resources.Multi100Icon;

            // Runs before the cast below, which requires the form to be an MDI child of MainForm;
            // any other parent makes the cast throw.
            Classes.UserSettings.LoadFormUserSettings(this);

            // Delete
            _deleteToolStripButton = ((MainForm)MdiParent).DeleteToolStripButton;

            // File SystemWatcher

            var path = PathUtils.GetFullPath(Settings.Default.ETVAHistoryPath);

            // Creates the history folder on first use, because the watcher's Path setter and
            // GetDirectories both need an existing folder.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // The watcher has SynchronizingObject set to this form, so its Created, Deleted and
            // Renamed events run on the UI thread and may touch the tree directly.
            fileSystemWatcher.Path = path;
            fileSystemWatcher.EnableRaisingEvents = true;

            // Trees

            utFiles.NodeLevelOverrides[0].Sort = SortType.None;
            // The root level has its sort set to None, while the Override below sorts the deeper
            // levels in ascending order with the same comparer.
            utFiles.NodeLevelOverrides[0].SortComparer = new TreeSortComparer();

            utFiles.Override.Sort = SortType.Ascending;
            utFiles.Override.SortComparer = new TreeSortComparer();

            // Load

            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// Attaches the handler each time the form becomes active, and Deactivate detaches it. The
        /// shared button therefore deletes only from the form in front, and it never holds two
        /// handlers from this form.
        /// </summary>
        private void ETVAHistoryForm_Activated(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click += deleteToolStripButton_Click;

            // Sets the button to match this form's current selection, because another form may
            // have left it enabled or disabled.
            ActiveDeactiveToolStrip();
        }

        private void ETVAHistoryForm_Deactivate(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            // Disabled here so that the next active form, or none, decides its state.
            _deleteToolStripButton.Enabled = false;
        }

        private void ETVAHistoryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // File SystemWatcher
            fileSystemWatcher.EnableRaisingEvents = false;
            // Stops and releases the watcher first, so no Refresh runs on a form that is closing.
            fileSystemWatcher.Dispose();

            Classes.UserSettings.SaveFormUserSettings(this);
        }

        private void ETVAHistoryForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void utFiles_AfterSelect(object sender, SelectEventArgs e)
        {
            // Only file nodes carry a FileInfo tag. Selecting a folder node leaves the grid
            // showing the last loaded file.
            if (e.NewSelections.Count > 0 && e.NewSelections[0].Tag is FileInfo)
            {
                LoadDeclarations((FileInfo)e.NewSelections[0].Tag);
            }

            ActiveDeactiveToolStrip();
        }

        private void ugDeclarations_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                Wait.GetInstance().Start();

                // Skips filter and group-by rows, which carry no Declaration.
                if (e.Row.IsDataRow && e.Row.ListObject is Declaration)
                {
                    VATDeclaration vatDeclaration = GenerateVATDeclaration((Declaration)e.Row.ListObject);

                    // The company fields come only from the side file. If it was absent, the
                    // preview shows whatever the constructors set.
                    if (_vatDeclarationsAdditionalData != null)
                    {
                        vatDeclaration.CompanyAddress = _vatDeclarationsAdditionalData.AdditionalData.CompanyAddress;
                        vatDeclaration.CompanyZipCode = _vatDeclarationsAdditionalData.AdditionalData.CompanyZipCode;
                        vatDeclaration.CompanyCity = _vatDeclarationsAdditionalData.AdditionalData.CompanyCity;
                        vatDeclaration.CompanyCountry = _vatDeclarationsAdditionalData.AdditionalData.CompanyCountry;
                        vatDeclaration.CompanyTaxOffice = _vatDeclarationsAdditionalData.AdditionalData.CompanyTaxOffice;
                        // VATDate is copied only when the flag says it was present in the XML, so
                        // a default date is never written.
                        if (_vatDeclarationsAdditionalData.AdditionalData.VATDateSpecified) { vatDeclaration.VATDate = _vatDeclarationsAdditionalData.AdditionalData.VATDate; }
                    }

                    DeclarationsPreviewForm declarationsPreviewForm = new DeclarationsPreviewForm(vatDeclaration);
                    
                    // The file name is taken from the tree's current selection, not from the file
                    // that was loaded.
                    if (utFiles.SelectedNodes.Count > 0 && utFiles.SelectedNodes[0].Tag is FileInfo) { declarationsPreviewForm.FileName = ((FileInfo)utFiles.SelectedNodes[0].Tag).Name; }

                    declarationsPreviewForm.MdiParent = MdiParent;
                    declarationsPreviewForm.Show();
                }

                // Stop is called on both paths so the wait indicator never stays on after an
                // error.
                Wait.GetInstance().Stop();
            }
            catch (Exception ex)
            {
                Wait.GetInstance().Stop();

                Program.ShowExceptions(this, ex);
            }
        }

        // File SystemWatcher

        private void fileSystemWatcher_Created(object sender, FileSystemEventArgs e)
        {
            ((IRefreshable)this).Refresh();
        }

        /// <summary>
        /// Deleting, creating or renaming anything under the folder rebuilds the whole tree; the
        /// event details are not used.
        /// </summary>
        private void fileSystemWatcher_Deleted(object sender, FileSystemEventArgs e)
        {
            ((IRefreshable)this).Refresh();
        }

        private void fileSystemWatcher_Renamed(object sender, RenamedEventArgs e)
        {
            ((IRefreshable)this).Refresh();
        }

        // Toolbar/Context Menu

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            // Both delete entry points share one routine, which relies on ActiveDeactiveToolStrip
            // enabling them only when a file node is selected.
            DeleteFiles();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteFiles();
        }

        #endregion

        #region Methods

        // IRefreshable

        void IRefreshable.Refresh()
        {
            // Runs on load and on every watcher event. Any exception, including an I/O failure
            // while listing folders, is shown and the rebuild stops where it failed.
            try
            {
                // Must run before Clear, because afterwards the old nodes, with their selection
                // and expansion, are gone.
                SaveTreeView();

                utFiles.Nodes.Clear();

                // Only first-level subfolders become nodes. XML files directly in the root folder
                // are not listed, and neither are deeper folders, although the watcher also
                // reports changes inside them.
                foreach (DirectoryInfo folder in new DirectoryInfo(fileSystemWatcher.Path).GetDirectories())
                {
                    string folderFullName = folder.FullName;
                    string folderName = folder.Name;

                    // The key is the full path, which is how LoadTreeView matches new nodes to the
                    // saved ones.
                    UltraTreeNode parentNode = new UltraTreeNode(folderFullName, folderName);
                    parentNode.Tag = folder;
                    parentNode.Override.NodeAppearance.Image = Resources.FolderImage;
                    utFiles.Nodes.Add(parentNode);

                    #region Files

                    LoadFiles(folder, parentNode);

                    #endregion
                }

                // Setting Selected on a restored file node raises AfterSelect, which loads that
                // file again.
                LoadTreeView();

                // When the previously selected file is gone, the grid and both data fields are
                // cleared so that nothing stale stays visible.
                if (utFiles.SelectedNodes.Count == 0 || !(utFiles.SelectedNodes[0].Tag is FileInfo))
                {
                    LoadDeclarations(null);
                }

                ActiveDeactiveToolStrip();
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        /// <summary>
        /// For each folder node and its file nodes, restores the top visible node and applies the
        /// saved Selected and Expanded state by key. Nodes with no saved match, such as a newly
        /// created file, keep their defaults.
        /// </summary>
        private void LoadTreeView()
        {
            foreach (UltraTreeNode parentNode in utFiles.Nodes)
            {
                if (_topNode != null && _topNode.Key == parentNode.Key) { utFiles.TopNode = parentNode; }

                UltraTreeNode parentNodeClone = _nodes.Where(nodes => nodes.Key == parentNode.Key).FirstOrDefault();

                if (parentNodeClone != null)
                {
                    // Only the one saved selected node becomes selected; any other matching node
                    // is set to false.
                    parentNode.Selected = _selectedNode != null && _selectedNode.Key == parentNode.Key;
                    parentNode.Expanded = parentNodeClone.Expanded;
                }

                foreach (UltraTreeNode node in parentNode.Nodes)
                {
                    if (_topNode != null && _topNode.Key == node.Key) { utFiles.TopNode = node; }

                    UltraTreeNode nodeClone = _nodes.Where(nodes => nodes.Key == node.Key).FirstOrDefault();

                    if (nodeClone != null)
                    {
                        node.Selected = _selectedNode != null && _selectedNode.Key == node.Key;
                        node.Expanded = nodeClone.Expanded;
                    }
                }
            }
        }

        /// <summary>
        /// Records every node of both levels, plus the top and first selected node, by keeping the
        /// node objects themselves.
        /// </summary>
        private void SaveTreeView()
        {
            _nodes.Clear();

            _topNode = utFiles.TopNode;

            if (utFiles.SelectedNodes.Count > 0) { _selectedNode = utFiles.SelectedNodes[0]; }
            else { _selectedNode = null; }

            foreach (UltraTreeNode parentNode in utFiles.Nodes)
            {
                _nodes.Add(parentNode);

                foreach (UltraTreeNode node in parentNode.Nodes)
                {
                    _nodes.Add(node);
                }
            }
        }

        private void LoadFiles(DirectoryInfo folder, UltraTreeNode parentNode)
        {
            foreach (FileInfo history in folder.GetFiles("*.xml"))
            {
                string historyFullName = history.FullName;
                string historyName = history.Name;

                // Skips side files of extra data, whose names end with this resource suffix, so
                // that only declaration files appear.
                if (!historyName.EndsWith(Resources.HistoryAdditionalDataString))
                {
                    UltraTreeNode node = new UltraTreeNode(historyFullName, historyName);
                    node.Tag = history;
                    node.Override.NodeAppearance.Image = Resources.XmlImage;
                    parentNode.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Binds the declarations of the given file to the grid, or an empty list when file is null
        /// or loading fails. Whatever the outcome, _vatDeclarations and
        /// _vatDeclarationsAdditionalData always match what the grid shows.
        /// </summary>
        private void LoadDeclarations(FileInfo file)
        {
            List<Declaration> declarations = new List<Declaration>();

            if (file != null)
            {
                try
                {
                    _vatDeclarations = VATDeclarations.Deserialize(file.FullName);

                    // The side file sits in the same folder, named after the file without its
                    // extension plus the suffix. For example, folder\decl.xml pairs with
                    // folder\decl followed by HistoryAdditionalDataString.
                    string fileAdditionalData = file.DirectoryName + @"\" + Path.GetFileNameWithoutExtension(file.Name) + Resources.HistoryAdditionalDataString;

                    if (File.Exists(fileAdditionalData))
                    {
                        _vatDeclarationsAdditionalData = VATDeclarationsAdditionalData.Deserialize(fileAdditionalData);
                    }
                    else
                    {
                        _vatDeclarationsAdditionalData = null;
                    }

                    // Only the first Declarations group is shown, and GenerateVATDeclaration also
                    // looks up rows by index in that group only.
                    if (_vatDeclarations.Declarations.Count > 0) { declarations = _vatDeclarations.Declarations[0].Declaration; }
                }
                catch(Exception ex)
                {
                    // Both fields are reset so that a later double-click cannot mix in data from
                    // an earlier file.
                    _vatDeclarations = null;
                    _vatDeclarationsAdditionalData = null;

                    Program.ShowExceptions(this, ex);
                }
            }
            else
            {
                _vatDeclarations = null;
                _vatDeclarationsAdditionalData = null;
            }

            // The grid binds the list object itself. Even with no declarations it gets an empty
            // list, never null, so the band layout stays intact.
            declarationBindingSource.DataSource = declarations;
            ugDeclarations.DataBind();
            ugDeclarations.Refresh();
        }

        /// <summary>
        /// Turns a declaration row into its typed declaration object in three steps. First the
        /// file's type code gives a category and a period kind. Then Year and Period give a date
        /// range. Finally Period.GetPeriod chooses the class, and its constructor receives the
        /// whole file plus this row's index. The result is null when the period name matches no
        /// case.
        /// </summary>
        private VATDeclaration GenerateVATDeclaration(Declaration declaration)
        {
            VATDeclaration vatDeclaration = null;

            DeclarationCategory declarationCategory = DeclarationCategory.VAT;

            DeclarationType declarationType = DeclarationType.All;

            // Codes not listed here keep VAT and All, which matches no date case below, so both
            // dates stay at MinValue.
            switch (declaration.type)
            {
                case VATDeclarationType.M:
                    declarationCategory = DeclarationCategory.VAT;
                    declarationType = DeclarationType.Monthly;
                    break;

                case VATDeclarationType.Q:
                    declarationCategory = DeclarationCategory.VAT;
                    declarationType = DeclarationType.Quarterly;
                    break;

                case VATDeclarationType.Y:
                    declarationCategory = DeclarationCategory.VAT;
                    declarationType = DeclarationType.Annual;
                    break;

                case VATDeclarationType.RM:
                    declarationCategory = DeclarationCategory.Delivery;
                    declarationType = DeclarationType.Monthly;
                    break;

                case VATDeclarationType.RQ:
                    declarationCategory = DeclarationCategory.Delivery;
                    declarationType = DeclarationType.Quarterly;
                    break;

                case VATDeclarationType.RE:
                    declarationCategory = DeclarationCategory.Delivery;
                    declarationType = DeclarationType.ShortenedQuarterly;
                    break;

                case VATDeclarationType.RY:
                    declarationCategory = DeclarationCategory.Delivery;
                    declarationType = DeclarationType.Annual;
                    break;

                case VATDeclarationType.PM:
                    declarationCategory = DeclarationCategory.Provision;
                    declarationType = DeclarationType.Monthly;
                    break;

                case VATDeclarationType.PQ:
                    declarationCategory = DeclarationCategory.Provision;
                    declarationType = DeclarationType.Quarterly;
                    break;

                case VATDeclarationType.YA:
                    declarationCategory = DeclarationCategory.Immobilization;
                    declarationType = DeclarationType.Annual;
                    break;
            }

            DateTime dateTimeBegin = DateTime.MinValue;
            DateTime dateTimeEnd = DateTime.MinValue;

            switch (declarationType)
            {
                case DeclarationType.Monthly:
                    // Year and Period are parsed as integers and Period is cast straight to the
                    // enum; text that is not a number makes int.Parse throw, and the caller shows
                    // that exception.
                    dateTimeBegin = DateUtils.GetStartOfMonth(int.Parse(declaration.Year.Value), (Month)int.Parse(declaration.Period.Value));
                    dateTimeEnd = DateUtils.GetEndOfMonth(int.Parse(declaration.Year.Value), (Month)int.Parse(declaration.Period.Value));
                    break;

                case DeclarationType.Quarterly:
                    dateTimeBegin = DateUtils.GetStartOfQuarter(int.Parse(declaration.Year.Value), (Quarter)int.Parse(declaration.Period.Value));
                    dateTimeEnd = DateUtils.GetEndOfQuarter(int.Parse(declaration.Year.Value), (Quarter)int.Parse(declaration.Period.Value));
                    break;

                // Example: type RE with Year "2012" and Period "2" gives the Delivery category,
                // and the range comes from ShortenedQuarter value 2 of 2012.
                case DeclarationType.ShortenedQuarterly:
                    dateTimeBegin = DateUtils.GetStartOfShortenedQuarter(int.Parse(declaration.Year.Value), (ShortenedQuarter)int.Parse(declaration.Period.Value));
                    dateTimeEnd = DateUtils.GetEndOfShortenedQuarter(int.Parse(declaration.Year.Value), (ShortenedQuarter)int.Parse(declaration.Period.Value));
                    break;

                case DeclarationType.Annual:
                    dateTimeBegin = DateUtils.GetStartOfYear(int.Parse(declaration.Year.Value));
                    dateTimeEnd = DateUtils.GetEndOfYear(int.Parse(declaration.Year.Value));
                    break;
            }
            
            // Turns the period kind used for dates into the kind used for the settings lookup. VAT
            // monthly and quarterly both become MonthlyQuarterly, delivery and provision become
            // All, and immobilization stays Annual.
            switch (declarationCategory)
            {
                case DeclarationCategory.VAT:
                    switch (declarationType)
                    {
                        case DeclarationType.Monthly:
                        case DeclarationType.Quarterly:
                            declarationType = DeclarationType.MonthlyQuarterly;
                            break;

                        case DeclarationType.Annual:
                            declarationType = DeclarationType.Annual;
                            break;
                    }
                    break;

                case DeclarationCategory.Delivery:
                    declarationType = DeclarationType.All;
                    break;

                case DeclarationCategory.Provision:
                    declarationType = DeclarationType.All;
                    break;

                case DeclarationCategory.Immobilization:
                    declarationType = DeclarationType.Annual;
                    break;
            }

            Period period = Period.GetPeriod(_declarationsSettings, declarationCategory, declarationType, dateTimeBegin, dateTimeEnd);

            switch (period.Name)
            {
                case PeriodType.MQ2010:
                    // IndexOf finds the row's position by reference in the first group, which is
                    // the list the grid was bound to. The constructor then reads that entry from
                    // _vatDeclarations.
                    vatDeclaration = new VATMonthlyQuarterly2010(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.MQ2010v2:
                    vatDeclaration = new VATMonthlyQuarterly2010v2(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.MQ2012:
                    vatDeclaration = new VATMonthlyQuarterly2012(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.MQ2013:
                    vatDeclaration = new VATMonthlyQuarterly2013(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.Y2010:
                    vatDeclaration = new VATAnnual2010(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.Y2011:
                    vatDeclaration = new VATAnnual2011(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.Y2012:
                    vatDeclaration = new VATAnnual2012(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.Y2013:
                    vatDeclaration = new VATAnnual2013(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.R2010:
                    vatDeclaration = new SummaryDelivery2010(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.P2010:
                    vatDeclaration = new SummaryProvision2010(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;

                case PeriodType.YA2010:
                    vatDeclaration = new VATImmobilization2010(_vatDeclarations, _vatDeclarations.Declarations[0].Declaration.IndexOf(declaration));
                    break;
            }

            return vatDeclaration;
        }

        /// <summary>
        /// Deletes the file of the first selected node and then its side file, if one exists. No is
        /// the default button. The tree is not changed here; the watcher's Deleted event triggers
        /// the Refresh that removes the node.
        /// </summary>
        private void DeleteFiles()
        {
            DialogResult answer = MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            if (answer == DialogResult.Yes)
            {
                try
                {
                    // Assumes a file node is selected, which holds because both delete entry
                    // points are enabled only in that case.
                    FileInfo file = (FileInfo)utFiles.SelectedNodes[0].Tag;

                    // The declaration file is deleted first; if that throws, the side file is left
                    // in place.
                    file.Delete();

                    string fileAdditionalData = file.DirectoryName + @"\" + Path.GetFileNameWithoutExtension(file.Name) + Resources.HistoryAdditionalDataString;

                    if (File.Exists(fileAdditionalData))
                    {
                        File.Delete(fileAdditionalData);
                    }
                }
                catch(Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
        }

        private void ActiveDeactiveToolStrip()
        {
            // Enabled only when the first selected node is a file; folder nodes and an empty
            // selection disable both entries.
            bool toolBarButtonEnabled = utFiles.SelectedNodes.Count > 0 && utFiles.SelectedNodes[0].Tag is FileInfo;

            _deleteToolStripButton.Enabled = toolBarButtonEnabled;
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
        }

        #endregion
    }
}
