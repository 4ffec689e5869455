namespace Multi_100.Forms.Process.eCDF
{
    partial class ECDFHistoryForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Declaration", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeclarationTypeString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LanguageTypeString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Year");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Period");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormData");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("language");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.fileSystemWatcher = new System.IO.FileSystemWatcher();
            this.gbFiles = new System.Windows.Forms.GroupBox();
            this.utFiles = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbDeclarations = new System.Windows.Forms.GroupBox();
            this.ugDeclarations = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.declarationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
            this.gbFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utFiles)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.gbDeclarations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDeclarations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fileSystemWatcher
            // 
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.IncludeSubdirectories = true;
            this.fileSystemWatcher.NotifyFilter = ((System.IO.NotifyFilters)((((System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.DirectoryName) 
            | System.IO.NotifyFilters.LastWrite) 
            | System.IO.NotifyFilters.CreationTime)));
            this.fileSystemWatcher.SynchronizingObject = this;
            this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Created);
            this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Deleted);
            this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Renamed);
            // 
            // gbFiles
            // 
            this.gbFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbFiles.Controls.Add(this.utFiles);
            this.gbFiles.Location = new System.Drawing.Point(12, 12);
            this.gbFiles.Name = "gbFiles";
            this.gbFiles.Size = new System.Drawing.Size(290, 338);
            this.gbFiles.TabIndex = 0;
            this.gbFiles.TabStop = false;
            this.gbFiles.Text = "Fichiers";
            // 
            // utFiles
            // 
            this.utFiles.ContextMenuStrip = this.contextMenuStrip;
            this.utFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utFiles.HideSelection = false;
            this.utFiles.Location = new System.Drawing.Point(3, 16);
            this.utFiles.Name = "utFiles";
            this.utFiles.Size = new System.Drawing.Size(284, 319);
            this.utFiles.TabIndex = 0;
            this.utFiles.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.utFiles_AfterSelect);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(266, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::Multi_100.Properties.Resources.DeleteImage;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.deleteToolStripMenuItem.Text = "&Supprimer les éléments sélectionnés";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // gbDeclarations
            // 
            this.gbDeclarations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDeclarations.Controls.Add(this.ugDeclarations);
            this.gbDeclarations.Location = new System.Drawing.Point(308, 12);
            this.gbDeclarations.Name = "gbDeclarations";
            this.gbDeclarations.Size = new System.Drawing.Size(484, 338);
            this.gbDeclarations.TabIndex = 1;
            this.gbDeclarations.TabStop = false;
            this.gbDeclarations.Text = "Déclarations";
            // 
            // ugDeclarations
            // 
            this.ugDeclarations.DataSource = this.declarationBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugDeclarations.DisplayLayout.Appearance = appearance1;
            ultraGridColumn7.Header.Caption = "Type";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 225;
            ultraGridColumn8.Header.Caption = "Langue";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 75;
            ultraGridColumn16.Header.Caption = "Exercice";
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Width = 75;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 100;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 100;
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 100;
            ultraGridColumn10.Header.Caption = "Version";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Width = 75;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn22,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn10});
            this.ugDeclarations.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugDeclarations.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDeclarations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDeclarations.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDeclarations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ugDeclarations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDeclarations.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDeclarations.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ugDeclarations.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDeclarations.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDeclarations.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            this.ugDeclarations.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugDeclarations.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDeclarations.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.ugDeclarations.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDeclarations.DisplayLayout.Override.CellAppearance = appearance7;
            this.ugDeclarations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugDeclarations.DisplayLayout.Override.CellPadding = 0;
            this.ugDeclarations.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDeclarations.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.ugDeclarations.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ugDeclarations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugDeclarations.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugDeclarations.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugDeclarations.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugDeclarations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDeclarations.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDeclarations.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugDeclarations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDeclarations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDeclarations.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugDeclarations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDeclarations.Location = new System.Drawing.Point(3, 16);
            this.ugDeclarations.Name = "ugDeclarations";
            this.ugDeclarations.Size = new System.Drawing.Size(478, 319);
            this.ugDeclarations.TabIndex = 0;
            this.ugDeclarations.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugDeclarations_DoubleClickRow);
            // 
            // declarationBindingSource
            // 
            this.declarationBindingSource.DataSource = typeof(Multi_100.XSD.eCDFDeclarations_v1_1.Declaration);
            // 
            // ECDFHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 362);
            this.Controls.Add(this.gbFiles);
            this.Controls.Add(this.gbDeclarations);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "ECDFHistoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historique eCDF";
            this.Activated += new System.EventHandler(this.ECDFHistoryForm_Activated);
            this.Deactivate += new System.EventHandler(this.ECDFHistoryForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ECDFHistoryForm_FormClosing);
            this.Load += new System.EventHandler(this.ECDFHistoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ECDFHistoryForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
            this.gbFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utFiles)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.gbDeclarations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDeclarations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.IO.FileSystemWatcher fileSystemWatcher;
        private System.Windows.Forms.GroupBox gbFiles;
        private System.Windows.Forms.GroupBox gbDeclarations;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDeclarations;
        private Infragistics.Win.UltraWinTree.UltraTree utFiles;
        private System.Windows.Forms.BindingSource declarationBindingSource;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
