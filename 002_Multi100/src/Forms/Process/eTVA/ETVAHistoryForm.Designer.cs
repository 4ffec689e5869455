namespace Multi_100.Forms.Process.eTVA
{
    partial class ETVAHistoryForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Declaration", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeclarationTypeString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeclarationPeriodString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("YearString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Year");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Period");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NbrErrors");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormData");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("errorCode");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FormData", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("errorCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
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
            this.gbFiles.Location = new System.Drawing.Point(16, 15);
            this.gbFiles.Margin = new System.Windows.Forms.Padding(4);
            this.gbFiles.Name = "gbFiles";
            this.gbFiles.Padding = new System.Windows.Forms.Padding(4);
            this.gbFiles.Size = new System.Drawing.Size(387, 416);
            this.gbFiles.TabIndex = 0;
            this.gbFiles.TabStop = false;
            this.gbFiles.Text = "Fichiers";
            // 
            // utFiles
            // 
            this.utFiles.ContextMenuStrip = this.contextMenuStrip;
            this.utFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utFiles.HideSelection = false;
            this.utFiles.Location = new System.Drawing.Point(4, 19);
            this.utFiles.Margin = new System.Windows.Forms.Padding(4);
            this.utFiles.Name = "utFiles";
            this.utFiles.Size = new System.Drawing.Size(379, 393);
            this.utFiles.TabIndex = 0;
            this.utFiles.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.utFiles_AfterSelect);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(319, 28);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Enabled = false;
            this.deleteToolStripMenuItem.Image = global::Multi_100.Properties.Resources.DeleteImage;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.deleteToolStripMenuItem.Text = "&Supprimer les éléments sélectionnés";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // gbDeclarations
            // 
            this.gbDeclarations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDeclarations.Controls.Add(this.ugDeclarations);
            this.gbDeclarations.Location = new System.Drawing.Point(411, 15);
            this.gbDeclarations.Margin = new System.Windows.Forms.Padding(4);
            this.gbDeclarations.Name = "gbDeclarations";
            this.gbDeclarations.Padding = new System.Windows.Forms.Padding(4);
            this.gbDeclarations.Size = new System.Drawing.Size(645, 416);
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
            ultraGridColumn91.Header.Caption = "Type";
            ultraGridColumn91.Header.VisiblePosition = 0;
            ultraGridColumn91.Width = 200;
            ultraGridColumn92.Header.Caption = "Période";
            ultraGridColumn92.Header.VisiblePosition = 1;
            ultraGridColumn92.Width = 150;
            ultraGridColumn2.Header.Caption = "Année";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn1,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn6});
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand2.Hidden = true;
            this.ugDeclarations.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugDeclarations.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugDeclarations.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDeclarations.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDeclarations.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDeclarations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugDeclarations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDeclarations.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDeclarations.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugDeclarations.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDeclarations.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDeclarations.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.ugDeclarations.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugDeclarations.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDeclarations.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.ugDeclarations.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDeclarations.DisplayLayout.Override.CellAppearance = appearance49;
            this.ugDeclarations.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugDeclarations.DisplayLayout.Override.CellPadding = 0;
            this.ugDeclarations.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance50.BackColor = System.Drawing.SystemColors.Control;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDeclarations.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.TextHAlignAsString = "Left";
            this.ugDeclarations.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.ugDeclarations.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugDeclarations.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance53.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ugDeclarations.DisplayLayout.Override.RowAlternateAppearance = appearance53;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            this.ugDeclarations.DisplayLayout.Override.RowAppearance = appearance54;
            this.ugDeclarations.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.Highlight;
            appearance55.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDeclarations.DisplayLayout.Override.SelectedRowAppearance = appearance55;
            appearance56.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDeclarations.DisplayLayout.Override.TemplateAddRowAppearance = appearance56;
            this.ugDeclarations.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDeclarations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDeclarations.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugDeclarations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDeclarations.Location = new System.Drawing.Point(4, 19);
            this.ugDeclarations.Margin = new System.Windows.Forms.Padding(4);
            this.ugDeclarations.Name = "ugDeclarations";
            this.ugDeclarations.Size = new System.Drawing.Size(637, 393);
            this.ugDeclarations.TabIndex = 0;
            this.ugDeclarations.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugDeclarations_DoubleClickRow);
            // 
            // declarationBindingSource
            // 
            this.declarationBindingSource.DataSource = typeof(Multi_100.XSD.VATDeclarations_v2_0.Declaration);
            // 
            // ETVAHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 446);
            this.Controls.Add(this.gbDeclarations);
            this.Controls.Add(this.gbFiles);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1061, 481);
            this.Name = "ETVAHistoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historique eTVA";
            this.Activated += new System.EventHandler(this.ETVAHistoryForm_Activated);
            this.Deactivate += new System.EventHandler(this.ETVAHistoryForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ETVAHistoryForm_FormClosing);
            this.Load += new System.EventHandler(this.ETVAHistoryForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ETVAHistoryForm_KeyDown);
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
