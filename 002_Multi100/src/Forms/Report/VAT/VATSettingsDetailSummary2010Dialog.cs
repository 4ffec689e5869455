using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Pro.Globalization;

namespace Multi_100.Forms.Report.VAT
{
    /// <summary>
    /// Edits the detail of a recapitulative statement (2010): the corrections of earlier periods,
    /// one line a correction. The lines are edited on a copy and go back to the detail only when
    /// OK is clicked; empty lines are dropped.
    /// </summary>
    public abstract class VATSettingsDetailSummary2010Dialog<TLine> : Form where TLine : new()
    {
        #region Private fields

        private P_DOSSIER _dossier;
        private DeclarationCategory _category;
        private DeclarationType _type;
        private int _period;
        private int _year;
        private BindingList<TLine> _lines;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbLines;
        private System.Windows.Forms.DataGridView dgvLines;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// The period is the month, quarter or shortened quarter number that type gives it; the
        /// section names the corrections' section of the statement.
        /// </summary>
        protected VATSettingsDetailSummary2010Dialog(P_DOSSIER dossier, DeclarationCategory category, DeclarationType type, int period, int year, string section)
        {
            InitializeComponent();

            this.gbLines.Text = section;
            this._dossier = dossier;
            this._category = category;
            this._type = type;
            this._period = period;
            this._year = year;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Protected members

        /// <summary>
        /// The corrections of the detail.
        /// </summary>
        protected abstract List<TLine> Lines { get; set; }

        /// <summary>
        /// Whether a line was left blank.
        /// </summary>
        protected abstract bool IsEmpty(TLine line);

        #endregion

        #region Private methods

        #region Events

        private void VATSettingsDetailSummary2010Dialog_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Multi100Icon;

            string periodString = string.Empty;
            switch (this._type)
            {
                case DeclarationType.Monthly:
                    periodString = new DeclarationPeriodString((Month)this._period).Title;
                    break;
                case DeclarationType.Quarterly:
                    periodString = new DeclarationPeriodString((Quarter)this._period).Title;
                    break;
                case DeclarationType.ShortenedQuarterly:
                    periodString = new DeclarationPeriodString((ShortenedQuarter)this._period).Title;
                    break;
            }

            // The caption holds the pattern "Paramétrage : {0} - {1} {2}", filled with the
            // category, the period and the year; the company follows when one is given.
            this.Text = string.Format(this.Text, new DeclarationCategoryString(this._category).Title, periodString, this._year);
            if (this._dossier != null)
            {
                this.Text += " - " + this._dossier.D_RaisonSoc;
            }

            this.FillParameters();
        }

        /// <summary>
        /// The button's DialogResult is OK, so the dialog closes after this handler returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.dgvLines.EndEdit();
            this.Lines = this._lines.Where(l => !this.IsEmpty(l)).ToList();
        }

        /// <summary>
        /// A value the cell cannot take (a letter in a number) is refused with the grid's message
        /// instead of the default error dialog.
        /// </summary>
        private void dgvLines_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(this, e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;
        }

        #endregion

        #region Others

        /// <summary>
        /// The number of blank correction lines offered.
        /// </summary>
        private const int BlankLines = 10;

        private static readonly Dictionary<string, string> Headers = new Dictionary<string, string>()
        {
            { "Box09", "N° TVA (09)" },
            { "Box10", "Pays (10)" },
            { "Box11", "Année (11)" },
            { "Box12", "Période (12)" },
            { "Box13", "Signe + / - (13)" },
            { "Box14", "Montant (14)" },
            { "Box15", "Opération triangulaire (15)" },
            { "Box17", "Case 17" },
            { "Box18", "Case 18" }
        };

        private void FillParameters()
        {
            this._lines = new BindingList<TLine>(this.Lines.ToList());
            // Blank lines are offered to fill in, rather than the grid's new row, which Mono's
            // DataGridView loses on leaving it; OK keeps only the lines filled in.
            for (int i = 0; i < BlankLines; i++)
            {
                this._lines.Add(new TLine());
            }
            this.dgvLines.AllowUserToAddRows = false;
            this.dgvLines.DataSource = this._lines;
            // Each statement shows the columns of its own lines.
            foreach (KeyValuePair<string, string> header in Headers)
            {
                if (this.dgvLines.Columns[header.Key] != null)
                {
                    this.dgvLines.Columns[header.Key].HeaderText = header.Value;
                }
            }
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbLines = new System.Windows.Forms.GroupBox();
            this.dgvLines = new System.Windows.Forms.DataGridView();
            this.gbLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).BeginInit();
            this.SuspendLayout();
            //
            // btnCancel
            //
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance1.Image = Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance1;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(617, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuler";
            //
            // btnOK
            //
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance2.Image = Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance2;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(536, 326);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // gbLines
            //
            this.gbLines.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbLines.Controls.Add(this.dgvLines);
            this.gbLines.Location = new System.Drawing.Point(12, 12);
            this.gbLines.Name = "gbLines";
            this.gbLines.Size = new System.Drawing.Size(680, 308);
            this.gbLines.TabIndex = 0;
            this.gbLines.TabStop = false;
            //
            // dgvLines
            //
            this.dgvLines.AllowUserToDeleteRows = true;
            this.dgvLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLines.Name = "dgvLines";
            this.dgvLines.TabIndex = 0;
            this.dgvLines.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvLines_DataError);
            //
            // VATSettingsDetailSummary2010Dialog
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(704, 362);
            this.Controls.Add(this.gbLines);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "VATSettingsDetailSummary2010Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Paramétrage : {0} - {1} {2}";
            this.Load += new System.EventHandler(this.VATSettingsDetailSummary2010Dialog_Load);
            this.gbLines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLines)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
