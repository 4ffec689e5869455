/*
 * Windows Forms dialog where the user picks a declaration model, category, type, period and year,
 * builds the matching settings and detail objects, then produces a declaration that is previewed
 * and can also be exported as an eTVA file. Selection changes flow from the combo-box handlers
 * into FillParameters, which resolves a Period from the declarations settings and rebuilds
 * _vatSettings and _detail when the period name or the model changes. The settings dialog edits
 * that same _detail, and GenerateVATDeclaration later hands it to the generated declaration, so
 * FillParameters must succeed before either button is usable. Load hides and moves groups
 * according to the constructor's category and the Program.IsPack/IsPackPlus flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Pro;
using Pro.Globalization;
using Pro.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.Enums;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.XSD.Settings.eTVA.IdentificationSettings;
using Multi_100.XSD.History.eTVA.VATDeclarationsAdditionalData;
using Multi_100.XSD.VATDeclarations_v2_0;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;
using DeclarationTypeString = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationTypeString;

namespace Multi_100.Forms.Report.VAT
{
    public class DeclarationsForm : Form, IRefreshable
    {
        #region variables

        IContainer components = null;
        UltraButton btnClose;
        /// <summary>
        /// Disabled in the designer; only the finally block of FillParameters turns it on, and only
        /// once a period and its settings have been resolved.
        /// </summary>
        UltraButton btnGenerate;
        ComboBox cbModel;
        Label lblModel;
        GroupBox gbModel;
        GroupBox gbLocationAndDate;
        DateTimePicker dtpVATDate;
        Label lblVATDate;
        TextBox tbCity;
        Label lblCity;
        UltraButton btnSettings;
        /// <summary>
        /// Disabled in the designer and afterwards enabled only by FillParameters, so the settings
        /// button inside it cannot open a dialog before _period and _detail have been resolved.
        /// </summary>
        GroupBox gbParameters;
        GroupBox gbOption;
        /// <summary>
        /// Checking it forces fixed print options and locks the custom period; FillParameters
        /// unchecks it whenever no period can be found.
        /// </summary>
        CheckBox cbETVA;
        GroupBox gbETVA;
        ComboBox cbPeriod;
        Label lblYear;
        Label lblPeriod;
        ComboBox cbYear;
        ComboBox cbType;
        Label lblType;
        /// <summary>
        /// Disabled in the designer and never enabled in this class, so the category comes only
        /// from the constructor argument that Load selects.
        /// </summary>
        ComboBox cbCategory;
        Label lblCategory;
        GroupBox gbReport;
        Label lblCustom;
        CheckBox cbCustom;
        /// <summary>
        /// The custom start and stop pickers and the dash label between them start hidden;
        /// cbCustom_CheckedChanged shows them, and Load removes their whole row for every category
        /// but Immobilization.
        /// </summary>
        DateTimePicker dtpCustomStart;
        DateTimePicker dtpCustomStop;
        CheckBox cbAmortizationTableFamily;
        CheckBox cbPrintAmortizationTable;
        CheckBox cbAcquisitionTableFamily;
        CheckBox cbPrintAcquisitionTable;
        /// <summary>
        /// Text of the selected model, set only by cbModel_SelectedIndexChanged and passed by
        /// FillParameters to VATSettings.Deserialize. It stays null for Immobilization, whose model
        /// combo is never filled or selected, which is why that category builds an empty
        /// VATSettings instead of loading one.
        /// </summary>
        private string _model;
        /// <summary>
        /// Constructor arguments; no handler reassigns them, so Category and Type keep reporting
        /// these values even after the user changes the combo selections.
        /// </summary>
        private DeclarationCategory _category;
        private DeclarationType _type;
        /// <summary>
        /// Period last resolved by FillParameters. Its Name decides which detail class, settings
        /// dialog and generator are used, and a change of Name is what triggers a rebuild of
        /// _vatSettings and _detail.
        /// </summary>
        private Period _period;
        /// <summary>
        /// Rebuilt together with _detail in FillParameters; the monthly/quarterly and annual VAT
        /// detail classes are constructed around this instance, and every generator receives it.
        /// </summary>
        private VATSettings _vatSettings;
        /// <summary>
        /// Detail object shared by the settings dialog and by GenerateVATDeclaration. Its concrete
        /// class must match _period.Name, because OpenVATSettingsDetailDialog casts it back
        /// according to that name.
        /// </summary>
        private VATSettingsDetail _detail;
        /// <summary>
        /// Loaded once in the constructor and searched by Period.GetPeriod on every FillParameters
        /// call; Refresh does not reload it.
        /// </summary>
        private DeclarationsSettings _declarationsSettings;
        /// <summary>
        /// Company settings for the open accounting file, or null when none is open. It supplies
        /// the default model, the default declaration type per category and, when the application
        /// setting allows, the properties applied to the dossier copy used for generation.
        /// </summary>
        private Company _company;

        #endregion

        #region constructor

        #region protected override void Dispose(bool disposing)

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last and also disposes the child controls held in Controls.
            base.Dispose(disposing);
        }

        #endregion

        #region private void InitializeComponent()

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnGenerate = new Infragistics.Win.Misc.UltraButton();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.gbModel = new System.Windows.Forms.GroupBox();
            this.gbLocationAndDate = new System.Windows.Forms.GroupBox();
            this.dtpVATDate = new System.Windows.Forms.DateTimePicker();
            this.lblVATDate = new System.Windows.Forms.Label();
            this.tbCity = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.btnSettings = new Infragistics.Win.Misc.UltraButton();
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.gbOption = new System.Windows.Forms.GroupBox();
            this.cbAmortizationTableFamily = new System.Windows.Forms.CheckBox();
            this.cbPrintAmortizationTable = new System.Windows.Forms.CheckBox();
            this.cbAcquisitionTableFamily = new System.Windows.Forms.CheckBox();
            this.cbPrintAcquisitionTable = new System.Windows.Forms.CheckBox();
            this.cbETVA = new System.Windows.Forms.CheckBox();
            this.gbETVA = new System.Windows.Forms.GroupBox();
            this.cbPeriod = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cbCategory = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.gbReport = new System.Windows.Forms.GroupBox();
            this.lblCustom = new System.Windows.Forms.Label();
            this.cbCustom = new System.Windows.Forms.CheckBox();
            this.dtpCustomStart = new System.Windows.Forms.DateTimePicker();
            this.dtpCustomStop = new System.Windows.Forms.DateTimePicker();
            this.gbModel.SuspendLayout();
            this.gbLocationAndDate.SuspendLayout();
            this.gbParameters.SuspendLayout();
            this.gbOption.SuspendLayout();
            this.gbETVA.SuspendLayout();
            this.gbReport.SuspendLayout();
            this.SuspendLayout();
            //
            // btnClose
            //
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance1.Image = Multi_100.Properties.Resources.CloseImage;
            this.btnClose.Appearance = appearance1;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(309, 493);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // btnGenerate
            //
            this.btnGenerate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance2.Image = Multi_100.Properties.Resources.RunImage;
            this.btnGenerate.Appearance = appearance2;
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Location = new System.Drawing.Point(228, 493);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 24);
            this.btnGenerate.TabIndex = 5;
            this.btnGenerate.Text = "&Générer";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            //
            // cbModel
            //
            this.cbModel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(70, 19);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(296, 21);
            this.cbModel.TabIndex = 1;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            //
            // lblModel
            //
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(6, 22);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(48, 13);
            this.lblModel.TabIndex = 0;
            this.lblModel.Text = "Modèle :";
            //
            // gbModel
            //
            this.gbModel.Controls.Add(this.lblModel);
            this.gbModel.Controls.Add(this.cbModel);
            this.gbModel.Location = new System.Drawing.Point(12, 12);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new System.Drawing.Size(372, 46);
            this.gbModel.TabIndex = 0;
            this.gbModel.TabStop = false;
            this.gbModel.Text = "Modèle";
            //
            // gbLocationAndDate
            //
            this.gbLocationAndDate.Controls.Add(this.dtpVATDate);
            this.gbLocationAndDate.Controls.Add(this.lblVATDate);
            this.gbLocationAndDate.Controls.Add(this.tbCity);
            this.gbLocationAndDate.Controls.Add(this.lblCity);
            this.gbLocationAndDate.Location = new System.Drawing.Point(6, 48);
            this.gbLocationAndDate.Name = "gbLocationAndDate";
            this.gbLocationAndDate.Size = new System.Drawing.Size(360, 45);
            this.gbLocationAndDate.TabIndex = 1;
            this.gbLocationAndDate.TabStop = false;
            this.gbLocationAndDate.Text = "Lieu et date";
            //
            // dtpVATDate
            //
            this.dtpVATDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVATDate.Location = new System.Drawing.Point(253, 19);
            this.dtpVATDate.Name = "dtpVATDate";
            this.dtpVATDate.Size = new System.Drawing.Size(100, 20);
            this.dtpVATDate.TabIndex = 3;
            //
            // lblVATDate
            //
            this.lblVATDate.AutoSize = true;
            this.lblVATDate.Location = new System.Drawing.Point(211, 22);
            this.lblVATDate.Name = "lblVATDate";
            this.lblVATDate.Size = new System.Drawing.Size(36, 13);
            this.lblVATDate.TabIndex = 2;
            this.lblVATDate.Text = "Date :";
            //
            // tbCity
            //
            this.tbCity.Location = new System.Drawing.Point(45, 19);
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(160, 20);
            this.tbCity.TabIndex = 1;
            //
            // lblCity
            //
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(6, 22);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(33, 13);
            this.lblCity.TabIndex = 0;
            this.lblCity.Text = "Lieu :";
            //
            // btnSettings
            //
            this.btnSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnSettings.Location = new System.Drawing.Point(6, 19);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(360, 23);
            this.btnSettings.TabIndex = 0;
            this.btnSettings.Text = "Paramétrer l\'état";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            //
            // gbParameters
            //
            this.gbParameters.Controls.Add(this.btnSettings);
            this.gbParameters.Controls.Add(this.gbLocationAndDate);
            this.gbParameters.Enabled = false;
            this.gbParameters.Location = new System.Drawing.Point(12, 223);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new System.Drawing.Size(372, 99);
            this.gbParameters.TabIndex = 2;
            this.gbParameters.TabStop = false;
            this.gbParameters.Text = "Paramètres";
            //
            // gbOption
            //
            this.gbOption.Controls.Add(this.cbAmortizationTableFamily);
            this.gbOption.Controls.Add(this.cbPrintAmortizationTable);
            this.gbOption.Controls.Add(this.cbAcquisitionTableFamily);
            this.gbOption.Controls.Add(this.cbPrintAcquisitionTable);
            this.gbOption.Location = new System.Drawing.Point(12, 328);
            this.gbOption.Name = "gbOption";
            this.gbOption.Size = new System.Drawing.Size(372, 111);
            this.gbOption.TabIndex = 3;
            this.gbOption.TabStop = false;
            this.gbOption.Text = "Options d\'impression";
            //
            // cbAmortizationTableFamily
            //
            this.cbAmortizationTableFamily.AutoSize = true;
            this.cbAmortizationTableFamily.Location = new System.Drawing.Point(26, 88);
            this.cbAmortizationTableFamily.Name = "cbAmortizationTableFamily";
            this.cbAmortizationTableFamily.Size = new System.Drawing.Size(114, 17);
            this.cbAmortizationTableFamily.TabIndex = 7;
            this.cbAmortizationTableFamily.Text = "Rupture par famille";
            this.cbAmortizationTableFamily.UseVisualStyleBackColor = true;
            //
            // cbPrintAmortizationTable
            //
            this.cbPrintAmortizationTable.AutoSize = true;
            this.cbPrintAmortizationTable.Checked = true;
            this.cbPrintAmortizationTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintAmortizationTable.Location = new System.Drawing.Point(6, 65);
            this.cbPrintAmortizationTable.Name = "cbPrintAmortizationTable";
            this.cbPrintAmortizationTable.Size = new System.Drawing.Size(192, 17);
            this.cbPrintAmortizationTable.TabIndex = 6;
            this.cbPrintAmortizationTable.Text = "Imprimer le tableau d\'amortissement";
            this.cbPrintAmortizationTable.UseVisualStyleBackColor = true;
            this.cbPrintAmortizationTable.CheckedChanged += new System.EventHandler(this.cbPrintAmortizationTable_CheckedChanged);
            //
            // cbAcquisitionTableFamily
            //
            this.cbAcquisitionTableFamily.AutoSize = true;
            this.cbAcquisitionTableFamily.Location = new System.Drawing.Point(26, 42);
            this.cbAcquisitionTableFamily.Name = "cbAcquisitionTableFamily";
            this.cbAcquisitionTableFamily.Size = new System.Drawing.Size(114, 17);
            this.cbAcquisitionTableFamily.TabIndex = 5;
            this.cbAcquisitionTableFamily.Text = "Rupture par famille";
            this.cbAcquisitionTableFamily.UseVisualStyleBackColor = true;
            //
            // cbPrintAcquisitionTable
            //
            this.cbPrintAcquisitionTable.AutoSize = true;
            this.cbPrintAcquisitionTable.Checked = true;
            this.cbPrintAcquisitionTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintAcquisitionTable.Location = new System.Drawing.Point(6, 19);
            this.cbPrintAcquisitionTable.Name = "cbPrintAcquisitionTable";
            this.cbPrintAcquisitionTable.Size = new System.Drawing.Size(285, 17);
            this.cbPrintAcquisitionTable.TabIndex = 4;
            this.cbPrintAcquisitionTable.Text = "Imprimer les acquisitions d\'immobilisations amortissables";
            this.cbPrintAcquisitionTable.UseVisualStyleBackColor = true;
            this.cbPrintAcquisitionTable.CheckedChanged += new System.EventHandler(this.cbPrintAcquisitionTable_CheckedChanged);
            //
            // cbETVA
            //
            this.cbETVA.AutoSize = true;
            this.cbETVA.Location = new System.Drawing.Point(6, 19);
            this.cbETVA.Name = "cbETVA";
            this.cbETVA.Size = new System.Drawing.Size(136, 17);
            this.cbETVA.TabIndex = 0;
            this.cbETVA.Text = "Générer le fichier eTVA";
            this.cbETVA.UseVisualStyleBackColor = true;
            this.cbETVA.CheckedChanged += new System.EventHandler(this.cbETVA_CheckedChanged);
            //
            // gbETVA
            //
            this.gbETVA.Controls.Add(this.cbETVA);
            this.gbETVA.Location = new System.Drawing.Point(12, 445);
            this.gbETVA.Name = "gbETVA";
            this.gbETVA.Size = new System.Drawing.Size(372, 42);
            this.gbETVA.TabIndex = 4;
            this.gbETVA.TabStop = false;
            this.gbETVA.Text = "eTVA";
            //
            // cbPeriod
            //
            this.cbPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriod.FormattingEnabled = true;
            this.cbPeriod.Location = new System.Drawing.Point(70, 73);
            this.cbPeriod.Name = "cbPeriod";
            this.cbPeriod.Size = new System.Drawing.Size(296, 21);
            this.cbPeriod.TabIndex = 5;
            this.cbPeriod.SelectedIndexChanged += new System.EventHandler(this.cbPeriod_SelectedIndexChanged);
            //
            // lblYear
            //
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(6, 103);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(44, 13);
            this.lblYear.TabIndex = 6;
            this.lblYear.Text = "Année :";
            //
            // lblPeriod
            //
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(6, 76);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(49, 13);
            this.lblPeriod.TabIndex = 4;
            this.lblPeriod.Text = "Période :";
            //
            // cbYear
            //
            this.cbYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(70, 100);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(296, 21);
            this.cbYear.TabIndex = 7;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
            //
            // cbType
            //
            this.cbType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(70, 46);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(296, 21);
            this.cbType.TabIndex = 3;
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            //
            // lblType
            //
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(6, 49);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(37, 13);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "Type :";
            //
            // cbCategory
            //
            this.cbCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategory.Enabled = false;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Location = new System.Drawing.Point(70, 19);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new System.Drawing.Size(296, 21);
            this.cbCategory.TabIndex = 1;
            this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
            //
            // lblCategory
            //
            this.lblCategory.AutoSize = true;
            this.lblCategory.Enabled = false;
            this.lblCategory.Location = new System.Drawing.Point(6, 22);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(58, 13);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "Catégorie :";
            //
            // gbReport
            //
            this.gbReport.Controls.Add(this.lblCustom);
            this.gbReport.Controls.Add(this.cbCustom);
            this.gbReport.Controls.Add(this.dtpCustomStart);
            this.gbReport.Controls.Add(this.dtpCustomStop);
            this.gbReport.Controls.Add(this.lblCategory);
            this.gbReport.Controls.Add(this.cbCategory);
            this.gbReport.Controls.Add(this.lblType);
            this.gbReport.Controls.Add(this.cbType);
            this.gbReport.Controls.Add(this.cbYear);
            this.gbReport.Controls.Add(this.lblPeriod);
            this.gbReport.Controls.Add(this.lblYear);
            this.gbReport.Controls.Add(this.cbPeriod);
            this.gbReport.Location = new System.Drawing.Point(12, 64);
            this.gbReport.Name = "gbReport";
            this.gbReport.Size = new System.Drawing.Size(372, 153);
            this.gbReport.TabIndex = 1;
            this.gbReport.TabStop = false;
            this.gbReport.Text = "Etat";
            //
            // lblCustom
            //
            this.lblCustom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCustom.AutoSize = true;
            this.lblCustom.Location = new System.Drawing.Point(250, 131);
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.Size = new System.Drawing.Size(10, 13);
            this.lblCustom.TabIndex = 10;
            this.lblCustom.Text = "-";
            this.lblCustom.Visible = false;
            //
            // cbCustom
            //
            this.cbCustom.AutoSize = true;
            this.cbCustom.Location = new System.Drawing.Point(6, 130);
            this.cbCustom.Name = "cbCustom";
            this.cbCustom.Size = new System.Drawing.Size(130, 17);
            this.cbCustom.TabIndex = 8;
            this.cbCustom.Text = "Période personnalisée";
            this.cbCustom.UseVisualStyleBackColor = true;
            this.cbCustom.CheckedChanged += new System.EventHandler(this.cbCustom_CheckedChanged);
            //
            // dtpCustomStart
            //
            this.dtpCustomStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpCustomStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCustomStart.Location = new System.Drawing.Point(144, 127);
            this.dtpCustomStart.Name = "dtpCustomStart";
            this.dtpCustomStart.Size = new System.Drawing.Size(100, 20);
            this.dtpCustomStart.TabIndex = 9;
            this.dtpCustomStart.Visible = false;
            //
            // dtpCustomStop
            //
            this.dtpCustomStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dtpCustomStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCustomStop.Location = new System.Drawing.Point(266, 127);
            this.dtpCustomStop.Name = "dtpCustomStop";
            this.dtpCustomStop.Size = new System.Drawing.Size(100, 20);
            this.dtpCustomStop.TabIndex = 11;
            this.dtpCustomStop.Visible = false;
            //
            // DeclarationsForm
            //
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(396, 529);
            this.Controls.Add(this.gbOption);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.gbETVA);
            this.Controls.Add(this.gbReport);
            this.Controls.Add(this.gbParameters);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "DeclarationsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etat :";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeclarationsForm_FormClosing);
            this.Load += new System.EventHandler(this.DeclarationsForm_Load);
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbLocationAndDate.ResumeLayout(false);
            this.gbLocationAndDate.PerformLayout();
            this.gbParameters.ResumeLayout(false);
            this.gbOption.ResumeLayout(false);
            this.gbOption.PerformLayout();
            this.gbETVA.ResumeLayout(false);
            this.gbETVA.PerformLayout();
            this.gbReport.ResumeLayout(false);
            this.gbReport.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
        
        #region public DeclarationsForm(DeclarationCategory category, DeclarationType type)

        /// <summary>
        /// Constructeur, création de la fenêtre
        /// </summary>
        public DeclarationsForm(DeclarationCategory category, DeclarationType type)
        {
            // Controls and their event handlers exist from here on, but the handlers only start
            // firing once Load begins filling and selecting the combos.
            InitializeComponent();

            _category = category;
            _type = type;
            // Read once here; every period lookup made by FillParameters uses this instance.
            _declarationsSettings = DeclarationsSettings.Deserialize();
            // Without an open file no company lookup is made, so FillType falls back to the first
            // type in each list and Load to the model defaults from the application settings.
            if (Program.FileIsOpen)
            {
                _company = CompaniesSettings.FindCompany(Program.OpenFileCompta);
            }
            else
            {
                _company = null;
            }
        }
        #endregion

        #endregion

        #region public DeclarationCategory Category { get; }

        /// <summary>
        /// Obtient la catégorie de l'état
        /// </summary>
        public DeclarationCategory Category
        {
            // Returns the constructor value, not the current selection in cbCategory.
            get { return _category; }
        }

        #endregion

        #region public DeclarationType Type { get; }

        /// <summary>
        /// Obtient le type de l'état
        /// </summary>
        public DeclarationType Type
        {
            get { return _type; }
        }

        #endregion

        #region private void DeclarationsForm_Load(object sender, EventArgs e)

        /// <summary>
        /// Charge la fenêtre
        /// </summary>
        private void DeclarationsForm_Load(object sender, EventArgs e)
        {
            //Icone de la fenêtre
            Icon = Multi_100.Properties.Resources.Multi100Icon;
            //Initialise le titre de la fenêtre
            Text = GetTitle(_category, _type);
            //Charge les paramètre de la fenêtre
            UserSettings.LoadFormUserSettings(this);
            // Without either pack flag the eTVA group is hidden and the form shrinks by its height
            // plus a 6-pixel gap, 42 + 6 = 48 with the designer sizes. FillParameters still
            // toggles gbETVA.Enabled later, but the group stays invisible.
            if (Program.IsPack == false
                && Program.IsPackPlus == false)
            {
                //Désactivation de eTVA
                gbETVA.Enabled = false;
                gbETVA.Visible = false;
                //Retrait de l'espace de eTVA
                Height -= gbETVA.Height + 6;
            }

            // For VAT, Delivery and Provision the custom-period row and the print options are
            // removed. With the designer sizes the shift is 20 + 6 = 26: gbReport drops from 153
            // to 127, gbParameters moves from 223 to 197, gbOption from 328 to 302, and the form
            // loses 26 + 111 + 6 = 143 pixels.
            if (_category != DeclarationCategory.Immobilization)
            {
                //Pas le cas pour la liste d'immobilisation

                //Suppression de l'espace pour la date personnaliser
                cbCustom.Enabled = false;
                cbCustom.Visible = false;
                dtpCustomStart.Enabled = false;
                dtpCustomStart.Visible = false;
                lblCustom.Enabled = false;
                lblCustom.Visible = false;
                dtpCustomStop.Enabled = false;
                dtpCustomStop.Visible = false;
                // The report group shrinks first, and each group below it is then moved up by the
                // same picker height plus 6, keeping the gaps between groups unchanged.
                gbReport.Height -= dtpCustomStart.Height + 6;
                //Repositionnement des paramètres, des options et eTVA
                gbParameters.Location = new System.Drawing.Point(gbParameters.Location.X, gbParameters.Location.Y - (dtpCustomStart.Height + 6));
                gbOption.Location = new System.Drawing.Point(gbOption.Location.X, gbOption.Location.Y - (dtpCustomStart.Height + 6));
                gbETVA.Location = new System.Drawing.Point(gbETVA.Location.X, gbETVA.Location.Y - (dtpCustomStart.Height + 6));
                //Les options ne sont pas affichée dans les autres états
                gbOption.Enabled = false;
                gbOption.Visible = false;
                // Replaces the shift just applied to gbETVA: the eTVA group takes the exact place
                // of the options group, which is hidden, so with designer sizes it ends at 302
                // instead of 419.
                gbETVA.Location = gbOption.Location;
                //Retrait de l'espace de la date personnalisée et des options
                Height -= dtpCustomStart.Height + 6 + (gbOption.Height + 6);
            }
            else
            {
                //Cas de la liste d'immobilisation

                //Retrait du lieu et de la date
                gbLocationAndDate.Enabled = false;
                // For Immobilization the location and date box is hidden. With its designer height
                // of 45 the shift is 51: gbParameters shrinks from 99 to 48, gbOption moves from
                // 328 to 277, gbETVA from 445 to 394, and the form loses 51 pixels. City and date
                // are still filled below and passed to the declaration.
                gbLocationAndDate.Visible = false;
                //Modification des emplacements
                gbParameters.Height -= gbLocationAndDate.Height + 6;
                gbOption.Location = new System.Drawing.Point(gbOption.Location.X, gbOption.Location.Y - (gbLocationAndDate.Height + 6));
                gbETVA.Location = new System.Drawing.Point(gbETVA.Location.X, gbETVA.Location.Y - (gbLocationAndDate.Height + 6));
                //Retrait de l'espace du lieu et de la date
                Height -= gbLocationAndDate.Height + 6;
            }

            // Selecting a model fires cbModel_SelectedIndexChanged, which stores _model and calls
            // FillParameters(true); at this point no category, type or year is selected yet, so
            // that call only leaves the parameter controls and the generate button disabled.
            if (_category != DeclarationCategory.Immobilization)
            {
                //Pas le cas pour la liste d'immobilisation

                //Remplissge des modèles
                FillModel();
                //Sélection du bon modèle selon les paramètres de l'entreprise
                if (_company != null)
                {
                    // A model absent from the list leaves SelectedItem null, so the fallbacks are
                    // tried in order: the company's model, then the user's default model, then the
                    // application default.
                    cbModel.SelectedItem = _company.VATModel;
                }
                if (cbModel.SelectedItem == null)
                {
                    cbModel.SelectedItem = Properties.Settings.Default.DefaultUserVATModel;
                }
                if (cbModel.SelectedItem == null)
                {
                    cbModel.SelectedItem = Properties.Settings.Default.DefaultVATModel;
                }
            }
            else
            {
                //Cas de la listes d'immobilisation

                //ComboBox modèle désactivé
                lblModel.Enabled = false;
                // With the model combo disabled and never selected, _model stays null;
                // FillParameters handles this category by creating an empty VATSettings.
                cbModel.Enabled = false;
            }

            //Remplissage
            FillYear();
            FillCategory();
            //Sélectionnes les paramètres de la catégorie par défaut ou celle donnée lors de la création de la fenêtre
            cbCategory.SelectedItem = new DeclarationCategoryString(_category);
            cbType.SelectedItem = new DeclarationTypeString(_category, _type);
            //Initialisation des valeurs pour l'état
            tbCity.Text = Program.Dossier.D_Ville;
            dtpVATDate.Value = DateTime.Today;
        }

        #endregion

        #region private void DeclarationsForm_FormClosing(object sender, FormClosingEventArgs e)

        /// <summary>
        /// Avant la fermeture de la fenêtre
        /// </summary>
        private void DeclarationsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Sauvegarde des paramètres de la fenêtre
            UserSettings.SaveFormUserSettings(this);
        }

        #endregion

        #region private void cbModel_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Lors d'un changement de modèle
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Remplit les paramètres liés au nouveau modèle
            _model = cbModel.SelectedItem.ToString();
            // Passes true so settings and detail are reloaded for the new model even when the
            // period name is unchanged, since the settings file is read under _model.
            FillParameters(true);
        }

        #endregion

        #region private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Lors d'un changement de catégorie
        /// </summary>
        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Récupération de la catégorie selectionnée
            DeclarationCategory category = ((DeclarationCategoryString)cbCategory.SelectedItem).Category;
            //Remplit la liste des types
            FillType(category);
            //Récupération du type sélectionnés
            DeclarationType type = ((DeclarationTypeString)cbType.SelectedItem).Type;
            //Titre de la fenêtre selon la catégorie et le type d'état
            Text = GetTitle(category, type);
        }

        #endregion

        #region private void cbType_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Lors d'un changement de type
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Récupération de la catégorie
            DeclarationCategory category = ((DeclarationCategoryString)cbCategory.SelectedItem).Category;
            //Récupération du type
            DeclarationType type = ((DeclarationTypeString)cbType.SelectedItem).Type;
            //Titre de la fenêtre selon la catégorie et le type d'état
            Text = GetTitle(category, type);
            //Remplit liste des périodes
            FillPeriod(type);
            //Remplit les paramètres
            FillParameters(false);
        }

        #endregion

        #region private void cbPeriod_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Lors d'un changement de période
        /// </summary>
        private void cbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Remplit les paramètres
            FillParameters(false);
        }

        #endregion

        #region private void cbYear_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Lors d'un changement d'année
        /// </summary>
        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Remplit les paramètres
            FillParameters(false);
        }

        #endregion

        #region private void cbCustom_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Lors d'un changement de l'option de période personnalisée
        /// </summary>
        private void cbCustom_CheckedChanged(object sender, EventArgs e)
        {
            // When turned on, the pickers are preset to the start and end of the selected year
            // from DateUtils, so the custom range starts as the full year. Unboxing
            // cbYear.SelectedItem to int needs a year to be selected.
            if (cbCustom.Checked)
            {
                //Remplissage des dates
                int year = (int)cbYear.SelectedItem;
                DateTime start = DateUtils.GetStartOfYear(year);
                DateTime end = DateUtils.GetEndOfYear(year);
                dtpCustomStart.Value = start;
                dtpCustomStop.Value = end;
            }
            // The year combo is locked while a custom range is active, because
            // GenerateImmobilization2010 then uses the picker dates instead of the year.
            // Unchecking only hides the pickers and keeps their values.
            lblYear.Enabled = !cbCustom.Checked;
            cbYear.Enabled = !cbCustom.Checked;
            dtpCustomStart.Visible = cbCustom.Checked;
            lblCustom.Visible = cbCustom.Checked;
            dtpCustomStop.Visible = cbCustom.Checked;
        }

        #endregion

        #region private void btnSettings_Click(object sender, EventArgs e)

        /// <summary>
        /// Clic sur l'action d'ouverture des paramètres avancés
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // This button sits in gbParameters, which FillParameters enables only after it has
            // resolved _period and built _detail.
            OpenVATSettingsDetailDialog();
        }

        #endregion

        #region private void cbPrintAcquisitionTable_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Le booleen sur l'impression de la liste des acquisitions est changé
        /// </summary>
        private void cbPrintAcquisitionTable_CheckedChanged(object sender, EventArgs e)
        {
            // The family box is enabled only while its table is to be printed and is cleared when
            // printing is turned off, so GenerateImmobilization2010 never sets grouping on a table
            // that was not requested.
            cbAcquisitionTableFamily.Enabled = cbPrintAcquisitionTable.Checked;
            if (!cbPrintAcquisitionTable.Checked)
            {
                cbAcquisitionTableFamily.Checked = false;
            }
        }

        #endregion

        #region private void cbPrintAmortizationTable_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Le booleen sur l'impression de la liste d'amortissements est changé
        /// </summary>
        private void cbPrintAmortizationTable_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as for the acquisition table, applied to the amortization table and its
            // family box.
            cbAmortizationTableFamily.Enabled = cbPrintAmortizationTable.Checked;
            if (!cbPrintAmortizationTable.Checked)
            {
                cbAmortizationTableFamily.Checked = false;
            }
        }

        #endregion

        #region private void btnGenerate_Click(object sender, EventArgs e)

        /// <summary>
        /// Débute la génération
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the eTVA step can see it: if GenerateVATDeclaration
            // throws, vat stays null and the export is skipped; if generation succeeds and only a
            // preview fails, the export still runs.
            VATDeclaration vat = null;
            // There is no finally block, so the wait cursor is stopped both at the end of the try
            // and in the catch; any new exit path has to stop it as well.
            try
            {
                //Wait cursor
                Wait.GetInstance().Start();
                //Generation
                vat = GenerateVATDeclaration();
                //Display
                if (vat.DeclarationCategory != DeclarationCategory.Immobilization)
                {
                    // Every category except Immobilization opens a single preview, attached to the
                    // same MDI parent as this form.
                    DeclarationsPreviewForm declarationPreviewForm = new DeclarationsPreviewForm(vat);
                    declarationPreviewForm.MdiParent = this.MdiParent;
                    declarationPreviewForm.Show();
                }
                else if (((VATImmobilization2010)vat).HasAcquisitionTable
                         && ((VATImmobilization2010)vat).HasAmortizationTable)
                {
                    // An immobilization list holding both tables opens one combined preview.
                    DeclarationsPreviewForm declarationPreviewForm = new DeclarationsPreviewForm(vat);
                    declarationPreviewForm.MdiParent = this.MdiParent;
                    declarationPreviewForm.Show();
                }
                else
                {
                    // Otherwise each table that exists gets its own preview, selected with an
                    // ImmobilizationType; when both print boxes were unchecked, neither table
                    // exists and nothing is shown, with no message.
                    if (((VATImmobilization2010)vat).HasAcquisitionTable)
                    {
                        DeclarationsPreviewForm declarationPreviewForm = new DeclarationsPreviewForm(vat, ImmobilizationType.Acquisition);
                        declarationPreviewForm.MdiParent = this.MdiParent;
                        declarationPreviewForm.Show();
                    }
                    if (((VATImmobilization2010)vat).HasAmortizationTable)
                    {
                        DeclarationsPreviewForm declarationPreviewForm = new DeclarationsPreviewForm(vat, ImmobilizationType.Amortization);
                        declarationPreviewForm.MdiParent = this.MdiParent;
                        declarationPreviewForm.Show();
                    }
                }
                //Fin wait cursor
                Wait.GetInstance().Stop();
            }
            catch (Exception ex)
            {
                //Fin wait cursor
                Wait.GetInstance().Stop();
                //Error display
                Program.ShowExceptions(this, ex);
            }
            // The export runs after the preview step in its own try, so an export failure is
            // reported on its own and does not affect previews already shown.
            if (cbETVA.Checked && vat != null)
            {
                try
                {
                    //Wait cursor
                    Wait.GetInstance().Start();
                    //Generation eTVA
                    GenerateETVA(vat);
                    //Fin wait cursor
                    Wait.GetInstance().Stop();
                }
                catch (Exception ex)
                {
                    //Fin wait cursor
                    Wait.GetInstance().Stop();
                    //Error display
                    Program.ShowExceptions(this, ex);
                }
            }
        }

        #endregion

        #region private void btnClose_Click(object sender, EventArgs e)

        /// <summary>
        /// Ferme la fenêtre
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region private void cbETVA_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Lors d'un changement de l'option eTVA
        /// </summary>
        private void cbETVA_CheckedChanged(object sender, EventArgs e)
        {
            //Selon la version, certaines options ne sont pas disponible
            if (Program.IsDemo && cbETVA.Checked)
            {
                // In demo mode the check is undone at once; this uncheck re-enters the handler
                // through the else branch, which restores cbCustom and gbOption from
                // gbETVA.Enabled before the message is shown.
                cbETVA.Checked = false;
                MessageBox.Show(this,
                                Properties.Resources.InformationFeatureNotAvailableDemoString,
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                return;
            }
            //En cas d'activation d'eTVA, désactivation de certaines options
            if (cbETVA.Checked)
            {
                // While eTVA is on, the custom period is cleared and locked and both tables are
                // forced on without family grouping, so the declaration passed to GenerateETVA
                // covers the selected year with both tables.
                cbCustom.Enabled = false;
                cbCustom.Checked = false;
                gbOption.Enabled = false;
                cbPrintAcquisitionTable.Checked = true;
                cbAcquisitionTableFamily.Checked = false;
                cbPrintAmortizationTable.Checked = true;
                cbAmortizationTableFamily.Checked = false;
            }
            else
            {
                // gbETVA.Enabled holds the last FillParameters result at this point, so unchecking
                // re-enables the options only when a period is resolved.
                cbCustom.Enabled = gbETVA.Enabled;
                gbOption.Enabled = gbETVA.Enabled;
            }
        }

        #endregion

        #region void IRefreshable.Refresh()

        /// <summary>
        /// Rafraichit la fenêtre
        /// </summary>
        void IRefreshable.Refresh()
        {
            // Keeps the user's model and year across a refill of both lists; any exception,
            // including from unboxing a missing year, is shown to the user rather than passed to
            // the caller.
            try
            {
                //Sauvegarde du modèle sélectionné
                string selectedModel = null;
                // SelectedIndex -1, as on Immobilization forms whose model is never selected,
                // leaves selectedModel null, so no model is reselected below.
                if (cbModel.SelectedIndex != -1)
                {
                    selectedModel = cbModel.SelectedItem.ToString();
                }
                //Sauvegarde de l'année sélectionnée
                int selectedYear = (int)cbYear.SelectedItem;
                //Rempli le modèle
                FillModel();
                //Sélectionne le modèle si il existe toujours
                if (String.IsNullOrEmpty(selectedModel) == false)
                {
                    // If this changes the selected index, cbModel_SelectedIndexChanged fires and
                    // FillParameters(true) reloads the settings and detail for that model.
                    if (cbModel.Items.Contains(selectedModel))
                    {
                        cbModel.SelectedItem = selectedModel;
                    }
                    else
                    {
                        // A model that no longer exists falls back to the application default, not
                        // to the user default that Load tries first.
                        cbModel.SelectedItem = Properties.Settings.Default.DefaultVATModel;
                    }
                }
                //Rempli les années
                FillYear();
                //Sélectionne l'année si elle existe toujours
                if (cbYear.Items.Contains(selectedYear))
                {
                    // Reselecting the kept year goes through cbYear_SelectedIndexChanged when the
                    // index changes, which reruns FillParameters(false).
                    cbYear.SelectedItem = selectedYear;
                }
                else
                {
                    // A year that is no longer listed is replaced by the last entry; with an empty
                    // list this sets SelectedIndex to -1, leaving no year selected.
                    cbYear.SelectedIndex = cbYear.Items.Count - 1;
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region private string GetTitle(DeclarationCategory category, DeclarationType type)

        /// <summary>
        /// Retourne le titre de la fenêtre selon la catégorie et le type
        /// </summary>
        private string GetTitle(DeclarationCategory category, DeclarationType type)
        {
            // Starts empty, so a category outside the switch still yields the format string,
            // filled with an empty title.
            string str = String.Empty;
            switch (category)
            {
                // Only VAT titles name the type as well, as the category title, a space and the
                // type title; the other categories show their category title alone, whatever type
                // is selected.
                case DeclarationCategory.VAT:
                    str = new DeclarationCategoryString(DeclarationCategory.VAT).Title
                        + " " + new DeclarationTypeString(category, type).Title;
                    break;
                case DeclarationCategory.Delivery:
                    str = new DeclarationCategoryString(DeclarationCategory.Delivery).Title;
                    break;
                case DeclarationCategory.Provision:
                    str = new DeclarationCategoryString(DeclarationCategory.Provision).Title;
                    break;
                case DeclarationCategory.Immobilization:
                    str = new DeclarationCategoryString(DeclarationCategory.Immobilization).Title;
                    break;
            }

            // The chosen title is placed into the window-title format resource; both Load and the
            // selection handlers use this result as Text.
            return String.Format(Properties.Resources.ReportFormTextFormat, str);
        }

        #endregion

        #region private void FillModel()

        /// <summary>
        /// Recherche les modèles disponibles
        /// </summary>
        private void FillModel()
        {
            // Filling is delegated to ComponentFiller; Load and Refresh choose the selection
            // afterwards.
            ComponentFiller.FillVATModel(cbModel);
        }

        #endregion

        #region private void FillCategory()

        /// <summary>
        /// Recherche les catégories disponibles
        /// </summary>
        private void FillCategory()
        {
            // The list is rebuilt in the fixed order VAT, Delivery, Provision, Immobilization, and
            // Load then selects the constructor's category from it.
            cbCategory.Items.Clear();
            cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.VAT));
            cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.Delivery));
            cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.Provision));
            cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.Immobilization));
        }

        #endregion

        #region private void FillType(DeclarationCategory category)

        /// <summary>
        /// Recherche les types disponibles en fonction de la catégorie sélectionnée
        /// </summary>
        private void FillType(DeclarationCategory category)
        {
            // After clearing, any selection that succeeds below changes the index and so fires
            // cbType_SelectedIndexChanged, which refills periods and parameters.
            cbType.Items.Clear();
            switch (category)
            {
                case DeclarationCategory.VAT:
                    // VAT offers monthly, quarterly and annual; ShortenedQuarterly is never
                    // offered here, so the VAT remap in FillParameters only needs those three.
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Monthly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Quarterly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Annual));
                    if (_company != null)
                    {
                        // The company's type belongs to another enum and is converted by member
                        // name through Enum.Parse, which throws ArgumentException if
                        // DeclarationType has no member of that name; a parsed value not among the
                        // three entries leaves the list with no selection.
                        cbType.SelectedItem = new DeclarationTypeString(DeclarationCategory.VAT, (DeclarationType)Enum.Parse(typeof(DeclarationType), _company.VATDeclarationType.ToString()));
                    }
                    else
                    {
                        // Without a company the first entry, monthly, is chosen.
                        cbType.SelectedIndex = 0;
                    }
                    break;
                case DeclarationCategory.Delivery:
                    // Delivery adds the shortened quarter; it is the only category offering it, so
                    // FillParameters and OpenVATSettingsDetailDialog meet ShortenedQuarterly only
                    // for Delivery.
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Delivery, DeclarationType.Monthly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Delivery, DeclarationType.Quarterly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Delivery, DeclarationType.ShortenedQuarterly));
                    if (_company != null)
                    {
                        cbType.SelectedItem = new DeclarationTypeString(DeclarationCategory.Delivery, (DeclarationType)Enum.Parse(typeof(DeclarationType), _company.DeliveryDeclarationType.ToString()));
                    }
                    else
                    {
                        cbType.SelectedIndex = 0;
                    }
                    break;
                case DeclarationCategory.Provision:
                    // Provision offers only monthly and quarterly, the same two types
                    // GenerateSummaryProvision2010 handles.
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Provision, DeclarationType.Monthly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Provision, DeclarationType.Quarterly));
                    if (_company != null)
                    {
                        cbType.SelectedItem = new DeclarationTypeString(DeclarationCategory.Provision, (DeclarationType)Enum.Parse(typeof(DeclarationType), _company.ProvisionDeclarationType.ToString()));
                    }
                    else
                    {
                        cbType.SelectedIndex = 0;
                    }
                    break;
                case DeclarationCategory.Immobilization:
                    // Immobilization has a single annual entry; the type label and combo are
                    // disabled since there is nothing to choose.
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Annual));
                    cbType.SelectedIndex = 0;
                    lblType.Enabled = false;
                    cbType.Enabled = false;
                    break;
            }
        }

        #endregion

        #region private void FillPeriod(DeclarationType type)

        /// <summary>
        /// Recherche les périodes disponibles en fonction du type sélectionné
        /// </summary>
        private void FillPeriod(DeclarationType type)
        {
            // The period label follows whatever enabled state the filler left on the combo, and
            // the returned date is used to carry the year over to the new list.
            DateTime date = ComponentFiller.FillPeriod(cbPeriod, type);
            lblPeriod.Enabled = cbPeriod.Enabled;
            //result : la période correspondant à la date precédente
            //Si elle éxiste, sélection de la nouvelle période correspondant à l'ancienne
            // A year missing from the list is not assigned: Mono would clear the selection.
            if (date != DateTime.MinValue && cbYear.Items.Contains(date.Year))
            {
                // Changing the year fires cbYear_SelectedIndexChanged and so FillParameters(false)
                // when the year actually differs.
                cbYear.SelectedItem = date.Year;
            }
        }

        #endregion

        #region private void FillYear()

        /// <summary>
        /// Recherche les années disponibles
        /// </summary>
        private void FillYear()
        {
            // The dossier determines which years are listed; Load and Refresh choose the selection
            // afterwards.
            ComponentFiller.FillYear(cbYear, Program.Dossier);
        }

        #endregion

        #region private void FillParameters(bool initDetail)

        /// <summary>
        /// Remplit les paramètres selon les sélections
        /// </summary>
        private void FillParameters(bool initDetail)
        {
            // Only a found period sets result to true; the finally block turns it into the enabled
            // state of the parameter, eTVA, option and generate controls on every path, including
            // the exception path.
            bool result = false;
            try
            {
                // All three selections are required; a missing one, as during Load before a
                // category is selected, leaves result false and disables generation without
                // showing an error.
                if (cbCategory.SelectedItem != null
                    && cbType.SelectedItem != null
                    && cbYear.SelectedItem != null)
                {
                    //Récupération de la catégories et du type
                    DeclarationCategory category = ((DeclarationCategoryString)cbCategory.SelectedItem).Category;
                    DeclarationType type = ((DeclarationTypeString)cbType.SelectedItem).Type;

                    // Both bounds stay DateTime.MinValue for a type outside the switch; cbType
                    // never offers MonthlyQuarterly or All, so one of the four cases always
                    // applies to a listed type.
                    DateTime minDate = DateTime.MinValue;
                    DateTime maxDate = DateTime.MinValue;
                    switch (type)
                    {
                        // For a month M of year Y the bounds are the start and end of that month
                        // from DateUtils; quarterly and shortened quarterly read their own value
                        // from cbPeriod, and annual ignores cbPeriod entirely.
                        case DeclarationType.Monthly:
                            //Déclaration mensuelle
                            minDate = DateUtils.GetStartOfMonth((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Month);
                            maxDate = DateUtils.GetEndOfMonth((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Month);
                            break;
                        case DeclarationType.Quarterly:
                            //Déclaration trimestrielle
                            minDate = DateUtils.GetStartOfQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter);
                            maxDate = DateUtils.GetEndOfQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter);
                            break;
                        case DeclarationType.ShortenedQuarterly:
                            //Déclaration trimestrielle écourtée
                            minDate = DateUtils.GetStartOfShortenedQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).ShortenedQuarter);
                            maxDate = DateUtils.GetEndOfShortenedQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).ShortenedQuarter);
                            break;
                        case DeclarationType.Annual:
                            //Déclaration annuelle
                            minDate = DateUtils.GetStartOfYear((int)cbYear.SelectedItem);
                            maxDate = DateUtils.GetEndOfYear((int)cbYear.SelectedItem);
                            break;
                    }
                    //Dans le cas de la TVA, la période mensuelle et la période trimestrielle sont assimilées à une seule, MonthlyQuarterly.
                    switch (category)
                    {
                        // The lookup type is remapped after the bounds are computed: VAT monthly
                        // and quarterly both search as MonthlyQuarterly, Delivery and Provision as
                        // All, Immobilization as Annual. Only this local changes;
                        // GenerateVATDeclaration reads the original type from cbType again.
                        case DeclarationCategory.VAT:
                            switch (type)
                            {
                                case DeclarationType.Monthly:
                                case DeclarationType.Quarterly:
                                    type = DeclarationType.MonthlyQuarterly;
                                    break;
                                case DeclarationType.Annual:
                                    type = DeclarationType.Annual;
                                    break;
                            }
                            break;
                        case DeclarationCategory.Delivery:
                            //Seulement le type complet
                            type = DeclarationType.All;
                            break;
                        case DeclarationCategory.Provision:
                            //Seulement le type complet
                            type = DeclarationType.All;
                            break;
                        case DeclarationCategory.Immobilization:
                            //Seulement le type annuel
                            type = DeclarationType.Annual;
                            break;
                    }
                    //Recherche des paramètres de la période selon les paramètres sélectionnés
                    Period period = Period.GetPeriod(_declarationsSettings, category, type, minDate, maxDate);
                    //Si on a trouvé la période, remplissage des paramètres
                    if (period != null)
                    {
                        //Si jamais on doit forcer le changement des informations ou
                        //qu'on a trouvé une autre période qu'on en cours d'utilisation, changement
                        if (initDetail ||
                            (_period == null || (_period != null && period.Name != _period.Name)))
                        {
                            //Sauvegarde de la période en cours
                            _period = period;
                            // Reached when a model change forces it or when the resolved period
                            // name differs from the stored one; changing only the month or year
                            // within the same period name keeps the current _vatSettings and
                            // _detail, including edits made in the settings dialog. Other
                            // categories read the settings file built from the period's FileName
                            // under _model.
                            if (category != DeclarationCategory.Immobilization)
                            {
                                //Chargement des paramètres du fichier selon le modèle et la période
                                _vatSettings = VATSettings.Deserialize(_model, string.Format(Properties.Resources.VATSettingsFileNameFormat, _period.FileName));
                            }
                            else
                            {
                                //Création des paramètres vide
                                _vatSettings = new VATSettings();
                            }
                            //Création des paramètres
                            switch (_period.Name)
                            {
                                // Each period name maps to one detail class, and
                                // OpenVATSettingsDetailDialog casts _detail back by the same
                                // mapping, so a new period name needs a case here, there and in
                                // GenerateVATDeclaration. A name with no case keeps the previous
                                // _detail.
                                case PeriodType.MQ2010:
                                case PeriodType.MQ2010v2:
                                    //Formulaire 2010 monthly/quarterly
                                    _detail = new VATSettingsDetailVATMonthlyQuarterly2010(_vatSettings);
                                    break;
                                case PeriodType.MQ2012:
                                    //Formulaire 2012 monthly/quarterly
                                    _detail = new VATSettingsDetailVATMonthlyQuarterly2012(_vatSettings);
                                    break;
                                case PeriodType.MQ2013:
                                    //Formulaire 2013 monthly/quarterly
                                    _detail = new VATSettingsDetailVATMonthlyQuarterly2013(_vatSettings);
                                    break;
                                // Annual details receive the day and month of both period bounds
                                // in four boxes; if DateUtils returns the first and last day of
                                // the year, they hold 1, 1, 31 and 12.
                                case PeriodType.Y2010:
                                    //Annuel 2010
                                    _detail = new VATSettingsDetailVATAnnual2010(_vatSettings);
                                    ((VATSettingsDetailVATAnnual2010)_detail).Box233 = minDate.Day;
                                    ((VATSettingsDetailVATAnnual2010)_detail).Box234 = minDate.Month;
                                    ((VATSettingsDetailVATAnnual2010)_detail).Box235 = maxDate.Day;
                                    ((VATSettingsDetailVATAnnual2010)_detail).Box236 = maxDate.Month;
                                    break;
                                case PeriodType.Y2011:
                                    //Annuel 2011
                                    _detail = new VATSettingsDetailVATAnnual2011(_vatSettings);
                                    ((VATSettingsDetailVATAnnual2011)_detail).Box233 = minDate.Day;
                                    ((VATSettingsDetailVATAnnual2011)_detail).Box234 = minDate.Month;
                                    ((VATSettingsDetailVATAnnual2011)_detail).Box235 = maxDate.Day;
                                    ((VATSettingsDetailVATAnnual2011)_detail).Box236 = maxDate.Month;
                                    break;
                                case PeriodType.Y2012:
                                // Annual 2012 and 2013 periods share the 2012 detail class and
                                // dialog, while GenerateVATDeclaration still builds distinct 2012
                                // and 2013 declarations.
                                case PeriodType.Y2013:
                                    //Annuel 2012 ou 2013
                                    _detail = new VATSettingsDetailVATAnnual2012(_vatSettings);
                                    ((VATSettingsDetailVATAnnual2012)_detail).Box233 = minDate.Day;
                                    ((VATSettingsDetailVATAnnual2012)_detail).Box234 = minDate.Month;
                                    ((VATSettingsDetailVATAnnual2012)_detail).Box235 = maxDate.Day;
                                    ((VATSettingsDetailVATAnnual2012)_detail).Box236 = maxDate.Month;
                                    break;
                                // The delivery, provision and immobilization details are built
                                // without _vatSettings, unlike the VAT details above.
                                case PeriodType.R2010:
                                    //Delivery 2010
                                    _detail = new VATSettingsDetailSummaryDelivery2010();
                                    break;
                                case PeriodType.P2010:
                                    //Provision 2010
                                    _detail = new VATSettingsDetailSummaryProvision2010();
                                    break;
                                case PeriodType.YA2010:
                                    //Immobilization 2010
                                    _detail = new VATSettingsDetailVATImmobilization2010();
                                    break;
                            }
                            //Ok, les paramètres sont trouvés
                            result = true;
                        }
                        else
                        {
                            //On a pas cherché de nouveaux paramètres car la période est déjà trouvée
                            result = true;
                        }
                    }
                    else
                    {
                        //Impossible de trouver de période
                        result = false;
                    }
                }
                else
                {
                    //Impossible de trouver car des paramètres n'ont pas été sélectionnés
                    result = false;
                }
            }
            catch (Exception ex)
            {
                //Erreur lors de l'affichage
                result = false;
                // Any exception is shown to the user, and with result false the finally block
                // disables generation and unchecks eTVA.
                Program.ShowExceptions(this, ex);
            }
            finally
            {
                //Active les paramètres si on a tout trouvé
                gbParameters.Enabled = result;
                // The eTVA group is enabled with the result even when Load hid it;
                // cbETVA_CheckedChanged reads this flag as the success state.
                gbETVA.Enabled = result;
                if (!result)
                {
                    // Unchecking fires cbETVA_CheckedChanged, whose else branch disables cbCustom
                    // and gbOption because gbETVA was just disabled.
                    cbETVA.Checked = false;
                }
                // While eTVA stays checked the custom period and options keep the locked state set
                // by cbETVA_CheckedChanged.
                if (!cbETVA.Checked)
                {
                    cbCustom.Enabled = result;
                    gbOption.Enabled = result;
                }

                btnGenerate.Enabled = result;
            }
        }
        #endregion

        #region private void OpenVATSettingsDetailDialog()

        /// <summary>
        /// Ouvre la fenêtre des paramètres avancés
        /// </summary>
        private void OpenVATSettingsDetailDialog()
        {
            // Declared outside the try so the finally block can dispose the dialog whether
            // ShowDialog returns normally or an exception is thrown.
            Form f = null;

            try
            {
                //Récupération de la catégorie
                DeclarationCategory category = ((DeclarationCategoryString)cbCategory.SelectedItem).Category;
                DeclarationType type = ((DeclarationTypeString)cbType.SelectedItem).Type;
                //Remplit les paramètres
                int year = (int)cbYear.SelectedItem;
                // Stays 0 for annual types; the annual and immobilization dialogs below take no
                // period argument.
                int period = 0;
                switch (type)
                {
                    case DeclarationType.Monthly:
                        // The Month, Quarter and ShortenedQuarter values are passed to the dialogs
                        // as plain integers.
                        period = (int)((DeclarationPeriodString)cbPeriod.SelectedItem).Month;
                        break;
                    case DeclarationType.Quarterly:
                        period = (int)((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter;
                        break;
                    case DeclarationType.ShortenedQuarterly:
                        period = (int)((DeclarationPeriodString)cbPeriod.SelectedItem).ShortenedQuarter;
                        break;
                }
                // _period is read without a null check; it has been set by the time gbParameters,
                // which holds the settings button, is first enabled.
                switch (_period.Name)
                {
                    case PeriodType.MQ2010:
                    case PeriodType.MQ2010v2:
                        // Each cast matches the detail class FillParameters created for the same
                        // period name; monthly/quarterly, delivery and provision dialogs also get
                        // the type and period number, annual and immobilization ones only the
                        // category and year.
                        f = new VATSettingsDetailVATMonthlyQuarterly2010Dialog((VATSettingsDetailVATMonthlyQuarterly2010)_detail, category, type, period, year);
                        break;
                    case PeriodType.MQ2012:
                        f = new VATSettingsDetailVATMonthlyQuarterly2012Dialog((VATSettingsDetailVATMonthlyQuarterly2012)_detail, category, type, period, year);
                        break;
                    case PeriodType.MQ2013:
                        f = new VATSettingsDetailVATMonthlyQuarterly2013Dialog((VATSettingsDetailVATMonthlyQuarterly2013)_detail, category, type, period, year);
                        break;
                    case PeriodType.Y2010:
                        f = new VATSettingsDetailVATAnnual2010Dialog((VATSettingsDetailVATAnnual2010)_detail, category, year);
                        break;
                    case PeriodType.Y2011:
                        f = new VATSettingsDetailVATAnnual2011Dialog((VATSettingsDetailVATAnnual2011)_detail, category, year);
                        break;
                    case PeriodType.Y2012:
                    case PeriodType.Y2013:
                        f = new VATSettingsDetailVATAnnual2012Dialog((VATSettingsDetailVATAnnual2012)_detail, category, year);
                        break;
                    case PeriodType.R2010:
                        f = new VATSettingsDetailSummaryDelivery2010Dialog((VATSettingsDetailSummaryDelivery2010)_detail, Program.Dossier, category, type, period, year);
                        break;
                    case PeriodType.P2010:
                        f = new VATSettingsDetailSummaryProvision2010Dialog((VATSettingsDetailSummaryProvision2010)_detail, Program.Dossier, category, type, period, year);
                        break;
                    case PeriodType.YA2010:
                        f = new VATSettingsDetailVATImmobilization2010Dialog((VATSettingsDetailVATImmobilization2010)_detail, category, year);
                        break;
                }
                //Affiche si on a crée l'objet
                if (f != null)
                {
                    // Shown modally with this form as owner; it works on the same _detail object
                    // that GenerateVATDeclaration later passes to FillVATSettingsDetail.
                    f.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
            finally
            {
                // Forms shown with ShowDialog are not disposed when closed, so disposal happens
                // here unless the dialog has already disposed itself.
                if (f != null && f.IsDisposed == false)
                {
                    f.Dispose();
                }
            }
        }
        #endregion

        #region private VATDeclaration GenerateVATDeclaration()

        /// <summary>
        /// Génère l'état selon les paramètres sélectionnés
        /// </summary>
        private VATDeclaration GenerateVATDeclaration()
        {
            VATDeclaration vat = null;
            DeclarationType type = ((DeclarationTypeString) cbType.SelectedItem).Type;
            int year = (int) cbYear.SelectedItem;
            // Company properties are applied to the object returned by Clone rather than to
            // Program.Dossier itself, and only when the application setting allows it and a
            // company is known.
            P_DOSSIER dossier = (P_DOSSIER) Program.Dossier.Clone();
            if (Properties.Settings.Default.UseCompaniesSettingsData
                && _company != null)
            {
                dossier.SetPropertiesWithCompany(_company);
            }

            // Each period name has its own generator; a name with no case leaves vat null, and
            // null is returned unchanged.
            switch (_period.Name)
            {
                case PeriodType.MQ2010:
                    // Monthly/quarterly generators take the fiscal data; the annual ones also take
                    // general accounts and tax codes, and the immobilization generator takes only
                    // general accounts.
                    vat = GenerateVATMonthlyQuarterly2010(type, year, dossier, Program.Fiscal);
                    break;
                case PeriodType.MQ2010v2:
                    vat = GenerateVATMonthlyQuarterly2010v2(type, year, dossier, Program.Fiscal);
                    break;
                case PeriodType.MQ2012:
                    vat = GenerateVATMonthlyQuarterly2012(type, year, dossier, Program.Fiscal);
                    break;
                case PeriodType.MQ2013:
                    vat = GenerateVATMonthlyQuarterly2013(type, year, dossier, Program.Fiscal);
                    break;
                case PeriodType.Y2010:
                    vat = GenerateVATAnnual2010(type, year, dossier, Program.Fiscal, Program.GeneralAccounts, Program.TaxCodes);
                    break;
                case PeriodType.Y2011:
                    vat = GenerateVATAnnual2011(type, year, dossier, Program.Fiscal, Program.GeneralAccounts, Program.TaxCodes);
                    break;
                case PeriodType.Y2012:
                    vat = GenerateVATAnnual2012(type, year, dossier, Program.Fiscal, Program.GeneralAccounts, Program.TaxCodes);
                    break;
                case PeriodType.Y2013:
                    vat = GenerateVATAnnual2013(type, year, dossier, Program.Fiscal, Program.GeneralAccounts, Program.TaxCodes);
                    break;
                case PeriodType.R2010:
                    vat = GenerateSummaryDelivery2010(type, year, dossier, Program.Fiscal);
                    break;
                case PeriodType.P2010:
                    vat = GenerateSummaryProvision2010(type, year, dossier, Program.Fiscal);
                    break;
                case PeriodType.YA2010:
                    vat = GenerateImmobilization2010(type, year, dossier, Program.GeneralAccounts);
                    break;
            }
            // City and date are copied from the form before Generate runs; FillVATSettingsDetail
            // then receives the _detail built by FillParameters and edited by the settings dialog.
            if (vat != null)
            {
                vat.CompanyCity = this.tbCity.Text;
                vat.VATDate = this.dtpVATDate.Value;
                //Génération
                vat.Generate();
                vat.FillVATSettingsDetail(_detail);
            }
            return vat;
        }

        #endregion

        #region private VATMonthlyQuarterly2010 GenerateVATMonthlyQuarterly2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATMonthlyQuarterly2010 GenerateVATMonthlyQuarterly2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            // Only monthly and quarterly are handled, each passing the Month or Quarter from
            // cbPeriod with the year; any other type returns null.
            VATMonthlyQuarterly2010 declaration = null;
            switch (type)
            {
                case DeclarationType.Monthly:
                    //Période mensuelle
                    Month monthPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Month;
                    declaration = new VATMonthlyQuarterly2010(type,
                        monthPeriod,
                        year,
                        _vatSettings,
                        dossier,
                        fiscal,
                        Program.SageConnection);
                    break;
                case DeclarationType.Quarterly:
                    //Période trimestrielle
                    Quarter quarterPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter;
                    declaration = new VATMonthlyQuarterly2010(
                        type,
                        quarterPeriod,
                        year,
                        _vatSettings,
                        dossier,
                        fiscal,
                        Program.SageConnection);
                    break;
            }
            return declaration;
        }
        #endregion

        #region private VATMonthlyQuarterly2010v2 GenerateVATMonthlyQuarterly2010v2(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATMonthlyQuarterly2010v2 GenerateVATMonthlyQuarterly2010v2(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            // Same structure as the 2010 generator; only the declaration class differs.
            VATMonthlyQuarterly2010v2 declaration = null;
            switch (type)
            {
                case DeclarationType.Monthly:
                    //Période mensuelle
                    Month monthPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Month;
                    declaration = new VATMonthlyQuarterly2010v2(type,
                                                              monthPeriod,
                                                              year,
                                                              _vatSettings,
                                                              dossier,
                                                              fiscal,
                                                              Program.SageConnection);
                    break;
                case DeclarationType.Quarterly:
                    //Période trimestrielle
                    Quarter quarterPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter;
                    declaration = new VATMonthlyQuarterly2010v2(
                        type,
                        quarterPeriod,
                        year,
                        _vatSettings,
                        dossier,
                        fiscal,
                        Program.SageConnection);
                    break;
            }
            return declaration;
        }
        #endregion

        #region private VATMonthlyQuarterly2012 GenerateVATMonthlyQuarterly2012(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATMonthlyQuarterly2012 GenerateVATMonthlyQuarterly2012(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            // Same structure as the 2010 generator, building the 2012 class; other types return
            // null.
            VATMonthlyQuarterly2012 declaration = null;
            switch (type)
            {
                case DeclarationType.Monthly:
                    //Période mensuelle
                    Month monthPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Month;
                    declaration = new VATMonthlyQuarterly2012(type,
                        monthPeriod,
                        year,
                        _vatSettings,
                        dossier,
                        fiscal,
                        Program.SageConnection);
                    break;
                case DeclarationType.Quarterly:
                    //Période trimestrielle
                    Quarter quarterPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter;
                    declaration = new VATMonthlyQuarterly2012(
                        type,
                        quarterPeriod,
                        year,
                        _vatSettings,
                        dossier,
                        fiscal,
                        Program.SageConnection);
                    break;
            }
            return declaration;
        }
        #endregion

        #region private VATMonthlyQuarterly2013 GenerateVATMonthlyQuarterly2013(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATMonthlyQuarterly2013 GenerateVATMonthlyQuarterly2013(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            // Same structure again, building the 2013 class; other types return null.
            VATMonthlyQuarterly2013 declaration = null;
            switch (type)
            {
                case DeclarationType.Monthly:
                    //Période mensuelle
                    Month monthPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Month;
                    declaration = new VATMonthlyQuarterly2013(type,
                        monthPeriod,
                        year,
                        _vatSettings,
                        dossier,
                        fiscal,
                        Program.SageConnection);
                    break;
                case DeclarationType.Quarterly:
                    //Période trimestrielle
                    Quarter quarterPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter;
                    declaration = new VATMonthlyQuarterly2013(
                        type,
                        quarterPeriod,
                        year,
                        _vatSettings,
                        dossier,
                        fiscal,
                        Program.SageConnection);
                    break;
            }
            return declaration;
        }
        #endregion

        #region private VATAnnual2010 GenerateVATAnnual2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATAnnual2010 GenerateVATAnnual2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            // Annual declarations take no period entry and have no type switch: they are built
            // from the year, settings, dossier, fiscal data, general accounts and tax codes.
            return new VATAnnual2010(
                type,
                year,
                _vatSettings,
                dossier,
                fiscal,
                generalAccounts,
                taxCodes,
                Program.SageConnection);
        }
        #endregion

        #region private VATAnnual2011 GenerateVATAnnual2011(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATAnnual2011 GenerateVATAnnual2011(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            // Same arguments as the 2010 annual generator, building the 2011 class.
            return new VATAnnual2011(
                type,
                year,
                _vatSettings,
                dossier,
                fiscal,
                generalAccounts,
                taxCodes,
                Program.SageConnection);
        }
        #endregion

        #region private VATAnnual2012 GenerateVATAnnual2012(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATAnnual2012 GenerateVATAnnual2012(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            // Same arguments as the 2010 annual generator, building the 2012 class.
            return new VATAnnual2012(
                type,
                year,
                _vatSettings,
                dossier,
                fiscal,
                generalAccounts,
                taxCodes,
                Program.SageConnection);
        }
        #endregion

        #region private VATAnnual2013 GenerateVATAnnual2013(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)

        /// <summary>
        /// Génère la déclaration TVA avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATAnnual2013 GenerateVATAnnual2013(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            // Same arguments, building the 2013 class, selected for Y2013 even though its detail
            // and dialog are the 2012 ones.
            return new VATAnnual2013(
                type,
                year,
                _vatSettings,
                dossier,
                fiscal,
                generalAccounts,
                taxCodes,
                Program.SageConnection);
        }
        #endregion

        #region private SummaryDelivery2010 GenerateSummaryDelivery2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)

        /// <summary>
        /// Génère l'état récapitulatif des livraisons avec les paramètres de ceux de la période choisie
        /// </summary>
        private SummaryDelivery2010 GenerateSummaryDelivery2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            // All four types are handled, one constructor overload each; annual uses the overload
            // without a period argument, and any other type returns null.
            SummaryDelivery2010 declaration = null;
            switch (type)
            {
                case DeclarationType.Monthly:
                    //Période mensuelle
                    Month monthPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Month;
                    declaration = new SummaryDelivery2010(type, monthPeriod, year, _vatSettings, dossier, fiscal, Program.SageConnection);
                    break;
                case DeclarationType.Quarterly:
                    //Période trimestrielle
                    Quarter quarterPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter;
                    declaration = new SummaryDelivery2010(type, quarterPeriod, year, _vatSettings, dossier, fiscal, Program.SageConnection);
                    break;
                case DeclarationType.ShortenedQuarterly:
                    //Période trimestrielle écourtée
                    ShortenedQuarter shortenedQuarterPeriod = ((DeclarationPeriodString) cbPeriod.SelectedItem).ShortenedQuarter;
                    // Shortened quarters reach this generator only through Delivery, the one
                    // category whose type list offers them.
                    declaration = new SummaryDelivery2010(type, shortenedQuarterPeriod, year, _vatSettings, dossier, fiscal, Program.SageConnection);
                    break;
                case DeclarationType.Annual:
                    //Période annuelle
                    declaration = new SummaryDelivery2010(type, year, _vatSettings, dossier, fiscal, Program.SageConnection);
                    break;
            }
            return declaration;
        }
        #endregion

        #region private SummaryProvision2010 GenerateSummaryProvision2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)

        /// <summary>
        /// Génère le bordereau de provision avec les paramètres de ceux de la période choisie
        /// </summary>
        private SummaryProvision2010 GenerateSummaryProvision2010(DeclarationType type, int year, P_DOSSIER dossier, P_FISCAL fiscal)
        {
            // Only monthly and quarterly are handled, matching the types FillType offers for
            // Provision.
            SummaryProvision2010 declaration = null;
            switch (type)
            {
                case DeclarationType.Monthly:
                    //Période mensuelle
                    Month monthPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Month;
                    declaration = new SummaryProvision2010(type, monthPeriod, year, _vatSettings, dossier, fiscal, Program.SageConnection);
                    break;
                case DeclarationType.Quarterly:
                    //Période trimestrielle
                    Quarter quarterPeriod = ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter;
                    declaration = new SummaryProvision2010(type, quarterPeriod, year, _vatSettings, dossier, fiscal, Program.SageConnection);
                    break;
            }
            return declaration;
        }
        #endregion

        #region private VATImmobilization2010 GenerateImmobilization2010(DeclarationType type, int year, P_DOSSIER dossier, List<F_COMPTEG> generalAccounts)

        /// <summary>
        /// Génère l'état de la liste d'immobilisations avec les paramètres de ceux de la période choisie
        /// </summary>
        private VATImmobilization2010 GenerateImmobilization2010(DeclarationType type, int year, P_DOSSIER dossier, List<F_COMPTEG> generalAccounts)
        {
            // With cbCustom unchecked the declaration covers the selected year; otherwise the two
            // picker values are passed as the range, and the print boxes decide which tables are
            // built in both cases.
            VATImmobilization2010 declaration = null;
            //Période perso ?
            if (!cbCustom.Checked)
            {
                //Entre début et fin d'année
                declaration = new VATImmobilization2010(
                    type,
                    year,
                    _vatSettings,
                    cbPrintAcquisitionTable.Checked,
                    cbPrintAmortizationTable.Checked,
                    dossier,
                    generalAccounts,
                    Program.SageConnection);
            }
            else
            {
                //Entre les dates choisies
                declaration = new VATImmobilization2010(
                    type,
                    dtpCustomStart.Value,
                    dtpCustomStop.Value,
                    _vatSettings,
                    cbPrintAcquisitionTable.Checked,
                    cbPrintAmortizationTable.Checked,
                    dossier,
                    generalAccounts,
                    Program.SageConnection);
            }
            //Option d'impression
            if (cbAcquisitionTableFamily.Checked)
            {
                // Grouping is set on the tables after construction; since each family box is
                // cleared whenever its print box is off, grouping is only requested for a table
                // the constructor was asked to build.
                declaration.AcquisitionTable.IsGroupedByFamily = true;
            }
            if (cbAmortizationTableFamily.Checked)
            {
                // Same rule for the amortization table, which exists here because its print box
                // was checked.
                declaration.AmortizationTable.IsGroupedByFamily = true;
            }
            return declaration;
        }
        #endregion

        #region private void GenerateETVA(VATDeclaration vat)

        /// <summary>
        /// Génére le fichier ETVA
        /// </summary>
        private void GenerateETVA(VATDeclaration vat)
        {
            // Identification settings are read from disk on each export, so changes made elsewhere
            // apply to the next file.
            IdentificationSettings identificationSettings = IdentificationSettings.Deserialize();
            //Liste d'immo ?
            bool isVATDeclaration = true;
            // The immobilization list is flagged as not being a VAT declaration when the XML
            // container is built; every other category counts as one.
            if (vat.DeclarationCategory == DeclarationCategory.Immobilization)
            {
                isVATDeclaration = false;
            }
            //Génération
            VATDeclarations xml = new VATDeclarations(identificationSettings, isVATDeclaration);
            xml.AddVAT(vat);
            // The same container is written twice, once through the default overload and once with
            // true and the company name; a history record keyed by company name and the
            // container's file reference is then saved.
            VATDeclarations.Serialize(xml);
            //Sauvegarde pour l'entreprise
            VATDeclarations.Serialize(xml, true, vat.CompanyName);
            //Sauvegarde du fichier d'historique pour les modification d'entreprise
            VATDeclarationsAdditionalData additional = new VATDeclarationsAdditionalData(vat);
            VATDeclarationsAdditionalData.Serialize(additional, vat.CompanyName, xml.FileReference.Value);

        }
        #endregion
    }
}
