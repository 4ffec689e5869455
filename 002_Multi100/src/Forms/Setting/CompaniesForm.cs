/*
 * Lists the companies stored in CompaniesSettings in a grid, sorted by designation, and lets the
 * user add, view, modify or delete them. The form runs as an MDI child and borrows MainForm's four
 * shared toolbar buttons. It wires their Click handlers only while it is active and unwires them
 * on Deactivate, so only the active child answers them. Refresh reloads the settings and rebinds
 * the grid. Add, view and modify are handed to MainForm. Delete edits the in-memory list, saves
 * it, then asks MainForm to refresh company-dependent forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Multi_100.Enums;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using Pro;

namespace Multi_100.Forms.Setting
{
    /// <summary>
    /// Load, Activated and every action cast MdiParent to MainForm, so the form must be shown as a
    /// child of a MainForm; otherwise those casts or member accesses throw.
    /// </summary>
    public class CompaniesForm : UnMaximizableForm, IRefreshable
    {
        public CompaniesForm()
        {
            InitializeComponent();
        }

        private void CompaniesForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            Classes.UserSettings.LoadFormUserSettings(this);
            // The designer hides FilePathImmo; it becomes visible only when Program.IsPackPlus is
            // set.
            if(Program.IsPackPlus)
                ugCompanies.DisplayLayout.Bands[0].Columns["FilePathImmo"].Hidden = false;
            // These references must be set before Activated, Deactivate or ActiveDeactiveToolStrip
            // touch the buttons; Load runs before the form is first activated.
            _addToolStripButton = ((MainForm) MdiParent).AddToolStripButton;
            _viewToolStripButton = ((MainForm) MdiParent).ViewToolStripButton;
            _modifyToolStripButton = ((MainForm) MdiParent).ModifyToolStripButton;
            _deleteToolStripButton = ((MainForm) MdiParent).DeleteToolStripButton;
            ((IRefreshable) this).Refresh();
        }

        private void CompaniesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Classes.UserSettings.SaveFormUserSettings(this);
        }

        private void CompaniesForm_Activated(object sender, EventArgs e)
        {
            // Each Activated adds the handlers and the matching Deactivate removes them, keeping
            // one subscription per button. Without that pairing, a single toolbar click would run
            // the action twice.
            _addToolStripButton.Click += addToolStripButton_Click;
            _viewToolStripButton.Click += viewToolStripButton_Click;
            _modifyToolStripButton.Click += modifyToolStripButton_Click;
            _deleteToolStripButton.Click += deleteToolStripButton_Click;
            // Add is always available; view, modify and delete follow the grid selection through
            // ActiveDeactiveToolStrip.
            _addToolStripButton.Enabled = true;
            ActiveDeactiveToolStrip();
        }

        private void CompaniesForm_Deactivate(object sender, EventArgs e)
        {
            _addToolStripButton.Click -= addToolStripButton_Click;
            _viewToolStripButton.Click -= viewToolStripButton_Click;
            _modifyToolStripButton.Click -= modifyToolStripButton_Click;
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            // Leaves the shared buttons disabled until the next active child enables them again.
            _addToolStripButton.Enabled = false;
            _viewToolStripButton.Enabled = false;
            _modifyToolStripButton.Enabled = false;
            _deleteToolStripButton.Enabled = false;
        }

        private void CompaniesForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even while the grid
            // has focus.
            if(e.KeyCode == Keys.Escape)
                Close();
        }

        private void addToolStripButton_Click(object sender, EventArgs e)
        {
            AddCompany();
        }

        private void viewToolStripButton_Click(object sender, EventArgs e)
        {
            ViewModifyCompany(FormOpenMode.View);
        }

        private void modifyToolStripButton_Click(object sender, EventArgs e)
        {
            ViewModifyCompany(FormOpenMode.Modify);
        }

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteCompanies();
        }

        private void ugCompanies_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The Exists check stops a second initialization from adding the same key twice. The
            // column assignment still runs each time, so the column always has its list.
            if(!e.Layout.ValueLists.Exists("BalanceType"))
            {
                // Each entry maps a stored enum value to the Title of its *TypeString wrapper, so
                // the cell shows that title instead of the raw value.
                Infragistics.Win.ValueList valueList = e.Layout.ValueLists.Add("BalanceType");
                valueList.ValueListItems.Add(BalanceType.Full, (new BalanceTypeString(BalanceType.Full)).Title);
                valueList.ValueListItems.Add(BalanceType.Short, (new BalanceTypeString(BalanceType.Short)).Title);
                valueList.ValueListItems.Add(BalanceType.SPF, (new BalanceTypeString(BalanceType.SPF)).Title);
            }
            e.Layout.Bands[0].Columns["BalanceType"].ValueList = e.Layout.ValueLists["BalanceType"];

            if(!e.Layout.ValueLists.Exists("StatementType"))
            {
                Infragistics.Win.ValueList valueList = e.Layout.ValueLists.Add("StatementType");
                valueList.ValueListItems.Add(StatementType.Full, (new StatementTypeString(StatementType.Full)).Title);
                valueList.ValueListItems.Add(StatementType.Short, (new StatementTypeString(StatementType.Short)).Title);
                valueList.ValueListItems.Add(StatementType.SPF, (new StatementTypeString(StatementType.SPF)).Title);
            }
            e.Layout.Bands[0].Columns["StatementType"].ValueList = e.Layout.ValueLists["StatementType"];

            if(!e.Layout.ValueLists.Exists("VATDeclarationType"))
            {
                Infragistics.Win.ValueList valueList = e.Layout.ValueLists.Add("VATDeclarationType");
                valueList.ValueListItems.Add(VATDeclarationType.Monthly, (new VATDeclarationTypeString(VATDeclarationType.Monthly)).Title);
                valueList.ValueListItems.Add(VATDeclarationType.Quarterly, (new VATDeclarationTypeString(VATDeclarationType.Quarterly)).Title);
                valueList.ValueListItems.Add(VATDeclarationType.Annual, (new VATDeclarationTypeString(VATDeclarationType.Annual)).Title);
                valueList.ValueListItems.Add(VATDeclarationType.AnnualSimplified, (new VATDeclarationTypeString(VATDeclarationType.AnnualSimplified)).Title);
            }
            e.Layout.Bands[0].Columns["VATDeclarationType"].ValueList = e.Layout.ValueLists["VATDeclarationType"];

            if(!e.Layout.ValueLists.Exists("DeliveryDeclarationType"))
            {
                Infragistics.Win.ValueList valueList = e.Layout.ValueLists.Add("DeliveryDeclarationType");
                valueList.ValueListItems.Add(DeliveryDeclarationType.Monthly, (new DeliveryDeclarationTypeString(DeliveryDeclarationType.Monthly)).Title);
                valueList.ValueListItems.Add(DeliveryDeclarationType.Quarterly, (new DeliveryDeclarationTypeString(DeliveryDeclarationType.Quarterly)).Title);
                valueList.ValueListItems.Add(DeliveryDeclarationType.ShortenedQuarterly, (new DeliveryDeclarationTypeString(DeliveryDeclarationType.ShortenedQuarterly)).Title);
                valueList.ValueListItems.Add(DeliveryDeclarationType.Annual, (new DeliveryDeclarationTypeString(DeliveryDeclarationType.Annual)).Title);
            }
            e.Layout.Bands[0].Columns["DeliveryDeclarationType"].ValueList = e.Layout.ValueLists["DeliveryDeclarationType"];

            if(!e.Layout.ValueLists.Exists("ProvisionDeclarationType"))
            {
                Infragistics.Win.ValueList valueList = e.Layout.ValueLists.Add("ProvisionDeclarationType");
                valueList.ValueListItems.Add(ProvisionDeclarationType.Monthly, (new ProvisionDeclarationTypeString(ProvisionDeclarationType.Monthly)).Title);
                valueList.ValueListItems.Add(ProvisionDeclarationType.Quarterly, (new ProvisionDeclarationTypeString(ProvisionDeclarationType.Quarterly)).Title);
            }
            e.Layout.Bands[0].Columns["ProvisionDeclarationType"].ValueList = e.Layout.ValueLists["ProvisionDeclarationType"];
        }


        private void ugCompanies_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        private void ugCompanies_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A double-click opens the company in Modify mode, not View.
            ViewModifyCompany(FormOpenMode.Modify);
        }


        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCompany();
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewModifyCompany(FormOpenMode.View);
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewModifyCompany(FormOpenMode.Modify);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCompanies();
        }


        /// <summary>
        /// A failed Deserialize is reported but does not abort. The settings fall back to an empty
        /// list, so the grid still binds. The outer catch reports errors from sorting or binding.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                try
                {
                    _settings = CompaniesSettings.Deserialize();
                }
                catch(Exception exception)
                {
                    _settings = null;
                    Program.ShowExceptions(this, exception);
                }
                if(_settings == null || _settings.Companies == null)
                {
                    _settings = new CompaniesSettings();
                    _settings.Companies = new List<Company>();
                }
                // The sorted list is assigned back so _settings.Companies and the bound list are
                // the same object, which DeleteCompanies relies on when it removes items. For
                // example, "Beta", "Alpha" becomes "Alpha", "Beta"; null designations sort first
                // under the default comparer.
                _settings.Companies = _settings.Companies.OrderBy(c => c.Designation).ToList<Company>();
                companyBindingSource.DataSource = _settings.Companies;
                ugCompanies.DataBind();
                ugCompanies.Refresh();
                // The selection may be gone after rebinding, so the buttons are recomputed.
                ActiveDeactiveToolStrip();
            }
            catch(Exception exception)
            {
                Program.ShowExceptions(this, exception);
            }
        }

        private void AddCompany()
        {
            ((MainForm) MdiParent).OpenAddCompanyForm();
        }

        private void ViewModifyCompany(FormOpenMode mode)
        {
            // With several rows selected, the last row in the Selected collection is used: 3
            // selected gives i = 2. With none selected, i = -1, but the Count check short-circuits
            // before any indexing.
            int i = ugCompanies.Selected.Rows.Count - 1;
            // IsDataRow filters out group-by rows, which can exist because the band uses
            // OutlookGroupBy.
            if(ugCompanies.Selected.Rows.Count > 0 && ugCompanies.Selected.Rows[i].IsDataRow && (ugCompanies.Selected.Rows[i].ListObject is Company))
            {
                Company company = ((Company) ugCompanies.Selected.Rows[i].ListObject);
                ((MainForm) MdiParent).OpenCompanyForm(mode, company);
            }
        }

        private void DeleteCompanies()
        {
            // Button2 makes No the default, so pressing Enter does not delete.
            if(MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                bool deleted = false;
                foreach(UltraGridRow row in ugCompanies.Selected.Rows)
                {
                    // Selected group-by rows are skipped. The deleted flag prevents a save when
                    // nothing was removed.
                    if(row.IsDataRow && (row.ListObject is Company))
                    {
                        _settings.Companies.Remove((Company) row.ListObject);
                        deleted = true;
                    }
                }
                if(deleted)
                {
                    try
                    {
                        // RefreshForms below runs whether or not the save succeeded.
                        CompaniesSettings.Serialize(_settings);
                    }
                    catch(Exception exception)
                    {
                        Program.ShowExceptions(this, exception);
                    }
                    ((MainForm) MdiParent).RefreshForms(RefreshType.Company);
                }
            }
        }

        private void ActiveDeactiveToolStrip()
        {
            // Any selection, including a group-by row, enables the actions; ViewModifyCompany and
            // DeleteCompanies do their own data-row filtering.
            bool selected = ugCompanies.Selected.Rows.Count > 0;
            _viewToolStripButton.Enabled = selected;
            _modifyToolStripButton.Enabled = selected;
            _deleteToolStripButton.Enabled = selected;
            // The context menu items copy the toolbar state so both entry points agree.
            viewToolStripMenuItem.Enabled = _viewToolStripButton.Enabled;
            modifyToolStripMenuItem.Enabled = _modifyToolStripButton.Enabled;
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer defines 25 bound columns. Hidden ones such as Login and Password stay bound
        /// but are not displayed. CellClickAction.RowSelect makes a cell click select the whole
        /// row, which feeds Selected.Rows. AllowDelete is false, so rows leave only through
        /// DeleteCompanies. Header-click sorting reorders the view only, not _settings.Companies.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Company", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Identification");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Declaration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Balance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Statement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SageFile");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MatriculeNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RCSNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Telephone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATModel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VATDeclarationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeliveryDeclarationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProvisionDeclarationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ImmobilizationDeclarationType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceModel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceLanguage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementModel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatementLanguage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilePath");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FilePathImmo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Password");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.ugCompanies = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugCompanies)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ugCompanies
            // 
            this.ugCompanies.ContextMenuStrip = this.contextMenuStrip;
            this.ugCompanies.DataSource = this.companyBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCompanies.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.Header.VisiblePosition = 16;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.Header.VisiblePosition = 20;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.Header.Caption = "N° matricule";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.Header.Caption = "N° RCS";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.Header.Caption = "N° TVA";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.Caption = "Désignation";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 150;
            ultraGridColumn10.Header.Caption = "Téléphone";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 100;
            ultraGridColumn11.Header.Caption = "Modèle Déclarations";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 125;
            ultraGridColumn12.Header.Caption = "TVA";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Width = 125;
            ultraGridColumn13.Header.Caption = "Etat des livraisons";
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Width = 125;
            ultraGridColumn14.Header.Caption = "Etat des prestations";
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Width = 125;
            ultraGridColumn15.Header.Caption = "Annexe à la déclaration TVA";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 125;
            ultraGridColumn16.Header.Caption = "Modèle Bilan";
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.Width = 125;
            ultraGridColumn17.Header.Caption = "Bilan";
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn17.Width = 125;
            ultraGridColumn18.Header.VisiblePosition = 15;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 100;
            ultraGridColumn19.Header.Caption = "Modèle Compte de profits et pertes";
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.Width = 125;
            ultraGridColumn20.Header.Caption = "Compte de profits et pertes";
            ultraGridColumn20.Header.VisiblePosition = 18;
            ultraGridColumn20.Width = 125;
            ultraGridColumn21.Header.VisiblePosition = 19;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 100;
            ultraGridColumn22.Header.Caption = "Fichier Sage";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Width = 125;
            ultraGridColumn23.Header.Caption = "Fichier Sage Immo";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 125;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 100;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            this.ugCompanies.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCompanies.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCompanies.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCompanies.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugCompanies.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCompanies.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCompanies.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugCompanies.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCompanies.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCompanies.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugCompanies.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCompanies.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded2;
            this.ugCompanies.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Rounded2;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ugCompanies.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCompanies.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugCompanies.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCompanies.DisplayLayout.Override.CellPadding = 0;
            this.ugCompanies.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCompanies.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugCompanies.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugCompanies.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCompanies.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugCompanies.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugCompanies.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCompanies.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCompanies.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugCompanies.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCompanies.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCompanies.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCompanies.Location = new System.Drawing.Point(0, 0);
            this.ugCompanies.Name = "ugCompanies";
            this.ugCompanies.Size = new System.Drawing.Size(704, 412);
            this.ugCompanies.TabIndex = 0;
            this.ugCompanies.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCompanies_InitializeLayout);
            this.ugCompanies.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCompanies_AfterSelectChange);
            this.ugCompanies.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugCompanies_DoubleClickRow);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modifyToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.addToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(275, 92);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Enabled = false;
            this.modifyToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.modifyToolStripMenuItem.Text = "&Voir/Modifier l\'élément sélectionné";
            this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Enabled = false;
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.viewToolStripMenuItem.Text = "&Consulter l\'élément sélectionné";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::Multi_100.Properties.Resources.DeleteImage;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.deleteToolStripMenuItem.Text = "&Supprimer les éléments sélectionnés";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(274, 22);
            this.addToolStripMenuItem.Text = "&Ajouter un nouvel élément";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // companyBindingSource
            // 
            this.companyBindingSource.DataSource = typeof(Company);
            // 
            // CompaniesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 412);
            this.Controls.Add(this.ugCompanies);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(450, 248);
            this.Name = "CompaniesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sociétés";
            this.Activated += new System.EventHandler(this.CompaniesForm_Activated);
            this.Deactivate += new System.EventHandler(this.CompaniesForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompaniesForm_FormClosing);
            this.Load += new System.EventHandler(this.CompaniesForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CompaniesForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ugCompanies)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private UltraGrid ugCompanies;
        private BindingSource companyBindingSource;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem modifyToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem addToolStripMenuItem;
        /// <summary>
        /// These buttons belong to MainForm's toolbar; this form only attaches handlers and toggles
        /// Enabled.
        /// </summary>
        private ToolStripButton _addToolStripButton;
        private ToolStripButton _viewToolStripButton;
        private ToolStripButton _modifyToolStripButton;
        private ToolStripButton _deleteToolStripButton;
        /// <summary>
        /// Stays null until the first Refresh; afterwards its Companies list is the grid's data
        /// source.
        /// </summary>
        private CompaniesSettings _settings = null;
    }
}
