/*
 * Lets the user set box 615 of an immobilization detail for one category and year. Load formats
 * the caption and copies the stored value into the numeric box. The OK button's click handler
 * writes the box back into the detail before the dialog closes. Cancel leaves the detail as it
 * was, because no other code here writes to it.
 */
using System;
using System.Windows.Forms;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Forms.Report.VAT
{
    #region Public class

    //################################################################################################################
    // CLASS : FORM
    //################################################################################################################

    /// <summary>
    /// Edits the detail of the immobilization declaration (2010 version): box 615 of the
    /// amortization table, which box 616 subtracts from the amortizations of the year (box 613).
    /// </summary>
    public class VATSettingsDetailVATImmobilization2010Dialog : Form
    {
        #region Private fields

        private VATSettingsDetailVATImmobilization2010 _detail;
        private DeclarationCategory _category;
        private int _year;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbBox615;
        private System.Windows.Forms.Label lblBox615;
        private Multi_100.UserControls.NumericTextBox tbBox615;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// The detail object is edited in place and only when OK is clicked.
        /// </summary>
        public VATSettingsDetailVATImmobilization2010Dialog(VATSettingsDetailVATImmobilization2010 detail, DeclarationCategory category, int year)
        {
            InitializeComponent();

            this._detail = detail;
            this._category = category;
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

        #region Private methods

        #region Events

        private void VATSettingsDetailVATImmobilization2010Dialog_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Multi100Icon;

            // The caption holds the pattern "Paramétrage : {0} - {1}", filled with the category
            // and the year.
            this.Text = string.Format(this.Text, new DeclarationCategoryString(this._category).Title, this._year);

            // Filling the box in Load rather than in the constructor shows the detail's value as
            // it stands when the dialog opens.
            this.FillParameters();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank box saves as 0.
            if (!string.IsNullOrEmpty(this.tbBox615.Text))
            {
                // Decimal.Parse reads the text with the current culture's separators: under a
                // French culture, "1234,50" gives 1234.50.
                this._detail.Box615 = Decimal.Parse(this.tbBox615.Text);
            }
            else
            {
                this._detail.Box615 = new decimal(0);
            }
        }

        #endregion

        private void FillParameters()
        {
            // Zero is shown as an empty box rather than "0". Because btnOK_Click stores an empty
            // box as 0, opening and confirming without typing keeps 0.
            if (this._detail.Box615 != new decimal(0))
            {
                this.tbBox615.Text = this._detail.Box615.ToString();
            }
            else
            {
                this.tbBox615.Text = null;
            }
        }

        /// <summary>
        /// The OK and Cancel buttons are the form's accept and cancel buttons, so Enter and Escape
        /// trigger them. The caption keeps its {0} and {1} placeholders until Load formats it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance cancelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance okAppearance = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbBox615 = new System.Windows.Forms.GroupBox();
            this.lblBox615 = new System.Windows.Forms.Label();
            this.tbBox615 = new Multi_100.UserControls.NumericTextBox();
            this.gbBox615.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cancelAppearance.Image = Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = cancelAppearance;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuler";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okAppearance.Image = Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = okAppearance;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(149, 77);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbBox615
            // 
            this.gbBox615.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBox615.Controls.Add(this.tbBox615);
            this.gbBox615.Controls.Add(this.lblBox615);
            this.gbBox615.Location = new System.Drawing.Point(12, 12);
            this.gbBox615.Name = "gbBox615";
            this.gbBox615.Size = new System.Drawing.Size(293, 53);
            this.gbBox615.TabIndex = 0;
            this.gbBox615.TabStop = false;
            this.gbBox615.Text = "Tableau des amortissements";
            // 
            // lblBox615
            // 
            this.lblBox615.AutoSize = true;
            this.lblBox615.Location = new System.Drawing.Point(6, 22);
            this.lblBox615.Name = "lblBox615";
            this.lblBox615.Size = new System.Drawing.Size(58, 13);
            this.lblBox615.TabIndex = 0;
            this.lblBox615.Text = "Case 615 :";
            // 
            // tbBox615
            // 
            this.tbBox615.Location = new System.Drawing.Point(70, 19);
            this.tbBox615.Name = "tbBox615";
            this.tbBox615.Size = new System.Drawing.Size(100, 20);
            this.tbBox615.TabIndex = 1;
            // 
            // VATSettingsDetailVATImmobilization2010Dialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(317, 113);
            this.Controls.Add(this.gbBox615);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VATSettingsDetailVATImmobilization2010Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Paramétrage : {0} - {1}";
            this.Load += new System.EventHandler(this.VATSettingsDetailVATImmobilization2010Dialog_Load);
            this.gbBox615.ResumeLayout(false);
            this.gbBox615.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }

    #endregion
}
