/*
 * A modal dialog that edits a VATSettingsDetailVATMonthlyQuarterly2013 object supplied by the
 * caller. On Load it sets the window title from the category, the period and the year, then
 * FillParameters copies the detail's values into the controls. Only btnOK_Click writes back, and
 * it writes straight into the same detail object, so the caller sees the edits through its own
 * reference. Cancel closes the dialog without touching the object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Pro.Globalization;

namespace Multi_100.Forms.Report.VAT
{
    #region Public class

    //################################################################################################################
    //################################################################################################################
    //################################################################################################################
    //################################################################################################################
    //################################################################################################################
    // CLASS : FORM
    //################################################################################################################

    public class VATSettingsDetailVATMonthlyQuarterly2013Dialog : Form
    {
        #region Private fields

        /// <summary>
        /// Shared with the caller and changed in place by btnOK_Click, so any edit is visible to
        /// the caller once OK is clicked.
        /// </summary>
        private VATSettingsDetailVATMonthlyQuarterly2013 _detail;
        private DeclarationCategory _category;
        private DeclarationType _type;
        /// <summary>
        /// Read as a Month or as a Quarter, depending on _type, when the title is built in Load.
        /// </summary>
        private int _period;
        private int _year;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.GroupBox gbBox0102;
        private System.Windows.Forms.RadioButton rbBox02;
        private System.Windows.Forms.RadioButton rbBox01;
        private System.Windows.Forms.GroupBox gbBox84;
        private System.Windows.Forms.Label lblBox84;
        private Multi_100.UserControls.NumericTextBox tbBox84;
        private System.Windows.Forms.Label lblPercentageBox84;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbBox2930;
        private Multi_100.UserControls.NumericTextBox tbBox30;
        private System.Windows.Forms.Label lblBox30;
        private Multi_100.UserControls.NumericTextBox tbBox29;
        private System.Windows.Forms.Label lblBox29;
        private System.Windows.Forms.Label lblPercentageBox418;
        private Multi_100.UserControls.NumericTextBox tbBox418;
        private System.Windows.Forms.Label lblBox418;
        private System.Windows.Forms.Label lblPercentageBox453;
        private Multi_100.UserControls.NumericTextBox tbBox453;
        private System.Windows.Forms.Label lblBox453;

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// Only stores the arguments. InitializeComponent must run first so the controls exist, and
        /// nothing is read from _detail until the Load event fires.
        /// </summary>
        public VATSettingsDetailVATMonthlyQuarterly2013Dialog(VATSettingsDetailVATMonthlyQuarterly2013 detail, DeclarationCategory category, DeclarationType type, int period, int year)
        {
            InitializeComponent();

            this._detail = detail;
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

        #region Private methods

        #region Events

        private void VATSettingsVATMonthlyQuarterly2013Dialog_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Multi100Icon;

            // Title
            string periodString = string.Empty;
            // Only Monthly and Quarterly produce a period title. Any other type leaves
            // periodString empty, so that slot in the title is blank.
            switch (this._type)
            {
                case DeclarationType.Monthly:
                    periodString = new DeclarationPeriodString((Month)this._period).Title;
                    break;

                case DeclarationType.Quarterly:
                    periodString = new DeclarationPeriodString((Quarter)this._period).Title;
                    break;
            }
            // this.Text still holds the designer format "Paramétrage : {0} - {1} {2}" here. It
            // becomes "Paramétrage : <category title> - <period title> <year>", for example with
            // year 2013 in the last slot.
            this.Text = string.Format(this.Text, new DeclarationCategoryString(this._category).Title, periodString, this._year);

            // Runs after the title is set and before the form is shown, so the controls open with
            // the detail's current values.
            this.FillParameters();
        }

        /// <summary>
        /// Runs on the OK click, and the button's DialogResult.OK then closes the form. Boxes are
        /// written in order: 84, 418, 453, 29, 30. Decimal.Parse uses the current culture and
        /// throws on text it cannot parse. When that happens, the boxes earlier in the order have
        /// already been written to _detail.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both radio buttons sit in gbBox0102, so WinForms lets at most one be checked. Box01
            // and Box02 therefore are never both true.
            this._detail.Box01 = this.rbBox01.Checked;
            this._detail.Box02 = this.rbBox02.Checked;

            if (!string.IsNullOrEmpty(this.tbBox84.Text))
            {
                this._detail.Box84 = Decimal.Parse(this.tbBox84.Text);
            }
            else
            {
                // An empty box is stored as zero. This mirrors FillParameters, which shows zero as
                // an empty box.
                this._detail.Box84 = new decimal(0);
            }

            if (!string.IsNullOrEmpty(this.tbBox418.Text))
            {
                this._detail.Box418 = Decimal.Parse(this.tbBox418.Text);
            }
            else
            {
                this._detail.Box418 = new decimal(0);
            }

            if (!string.IsNullOrEmpty(this.tbBox453.Text))
            {
                this._detail.Box453 = Decimal.Parse(this.tbBox453.Text);
            }
            else
            {
                this._detail.Box453 = new decimal(0);
            }

            if (!string.IsNullOrEmpty(this.tbBox29.Text))
            {
                this._detail.Box29 = Decimal.Parse(this.tbBox29.Text);
            }
            else
            {
                this._detail.Box29 = new decimal(0);
            }

            if (!string.IsNullOrEmpty(this.tbBox30.Text))
            {
                this._detail.Box30 = Decimal.Parse(this.tbBox30.Text);
            }
            else
            {
                this._detail.Box30 = new decimal(0);
            }
        }

        #endregion

        /// <summary>
        /// A value of zero is shown as an empty box rather than "0". For example, Box84 = 0 gives
        /// empty text, while Box84 = 8 gives "8" formatted with the current culture. Empty text is
        /// saved back as zero, so a value that starts at zero stays zero.
        /// </summary>
        private void FillParameters()
        {
            this.rbBox01.Checked = this._detail.Box01;
            this.rbBox02.Checked = this._detail.Box02;

            if (this._detail.Box84 != new decimal(0))
            {
                this.tbBox84.Text = this._detail.Box84.ToString();
            }
            else
            {
                this.tbBox84.Text = null;
            }

            if (this._detail.Box418 != new decimal(0))
            {
                this.tbBox418.Text = this._detail.Box418.ToString();
            }
            else
            {
                this.tbBox418.Text = null;
            }

            if (this._detail.Box453 != new decimal(0))
            {
                this.tbBox453.Text = this._detail.Box453.ToString();
            }
            else
            {
                this.tbBox453.Text = null;
            }

            if (this._detail.Box29 != new decimal(0))
            {
                this.tbBox29.Text = this._detail.Box29.ToString();
            }
            else
            {
                this.tbBox29.Text = null;
            }

            if (this._detail.Box30 != new decimal(0))
            {
                this.tbBox30.Text = this._detail.Box30.ToString();
            }
            else
            {
                this.tbBox30.Text = null;
            }
        }

        /// <summary>
        /// Builds the layout. tbBox84, tbBox418 and tbBox453 are limited to 6 characters and each
        /// has a "%" label, while tbBox29 and tbBox30 have no length limit. AcceptButton and
        /// CancelButton map Enter and Escape to OK and Cancel, and the Load handler is wired up
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance cancelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance okAppearance = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gbBox0102 = new System.Windows.Forms.GroupBox();
            this.rbBox02 = new System.Windows.Forms.RadioButton();
            this.rbBox01 = new System.Windows.Forms.RadioButton();
            this.gbBox84 = new System.Windows.Forms.GroupBox();
            this.lblPercentageBox418 = new System.Windows.Forms.Label();
            this.tbBox418 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox418 = new System.Windows.Forms.Label();
            this.lblPercentageBox84 = new System.Windows.Forms.Label();
            this.tbBox84 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox84 = new System.Windows.Forms.Label();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbBox2930 = new System.Windows.Forms.GroupBox();
            this.tbBox30 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox30 = new System.Windows.Forms.Label();
            this.tbBox29 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox29 = new System.Windows.Forms.Label();
            this.lblPercentageBox453 = new System.Windows.Forms.Label();
            this.tbBox453 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox453 = new System.Windows.Forms.Label();
            this.gbBox0102.SuspendLayout();
            this.gbBox84.SuspendLayout();
            this.gbBox2930.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            cancelAppearance.Image = Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = cancelAppearance;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Annuler";
            // 
            // gbBox0102
            // 
            this.gbBox0102.Controls.Add(this.rbBox02);
            this.gbBox0102.Controls.Add(this.rbBox01);
            this.gbBox0102.Location = new System.Drawing.Point(12, 12);
            this.gbBox0102.Name = "gbBox0102";
            this.gbBox0102.Size = new System.Drawing.Size(293, 65);
            this.gbBox0102.TabIndex = 0;
            this.gbBox0102.TabStop = false;
            this.gbBox0102.Text = "1. Chiffre d'affaires global";
            // 
            // rbBox02
            // 
            this.rbBox02.AutoSize = true;
            this.rbBox02.Location = new System.Drawing.Point(6, 42);
            this.rbBox02.Name = "rbBox02";
            this.rbBox02.Size = new System.Drawing.Size(116, 17);
            this.rbBox02.TabIndex = 1;
            this.rbBox02.Text = "Recettes (Case 02)";
            this.rbBox02.UseVisualStyleBackColor = true;
            // 
            // rbBox01
            // 
            this.rbBox01.AutoSize = true;
            this.rbBox01.Checked = true;
            this.rbBox01.Location = new System.Drawing.Point(6, 19);
            this.rbBox01.Name = "rbBox01";
            this.rbBox01.Size = new System.Drawing.Size(106, 17);
            this.rbBox01.TabIndex = 0;
            this.rbBox01.TabStop = true;
            this.rbBox01.Text = "Ventes (Case 01)";
            this.rbBox01.UseVisualStyleBackColor = true;
            // 
            // gbBox84
            // 
            this.gbBox84.Controls.Add(this.lblPercentageBox453);
            this.gbBox84.Controls.Add(this.tbBox453);
            this.gbBox84.Controls.Add(this.lblBox453);
            this.gbBox84.Controls.Add(this.lblPercentageBox418);
            this.gbBox84.Controls.Add(this.tbBox418);
            this.gbBox84.Controls.Add(this.lblBox418);
            this.gbBox84.Controls.Add(this.lblPercentageBox84);
            this.gbBox84.Controls.Add(this.tbBox84);
            this.gbBox84.Controls.Add(this.lblBox84);
            this.gbBox84.Location = new System.Drawing.Point(12, 83);
            this.gbBox84.Name = "gbBox84";
            this.gbBox84.Size = new System.Drawing.Size(293, 97);
            this.gbBox84.TabIndex = 1;
            this.gbBox84.TabStop = false;
            this.gbBox84.Text = "3. Chiffre d'affaires imposable (hors TVA)";
            // 
            // lblPercentageBox418
            // 
            this.lblPercentageBox418.AutoSize = true;
            this.lblPercentageBox418.Location = new System.Drawing.Point(176, 48);
            this.lblPercentageBox418.Name = "lblPercentageBox418";
            this.lblPercentageBox418.Size = new System.Drawing.Size(15, 13);
            this.lblPercentageBox418.TabIndex = 5;
            this.lblPercentageBox418.Text = "%";
            // 
            // tbBox418
            // 
            this.tbBox418.Location = new System.Drawing.Point(70, 45);
            this.tbBox418.MaxLength = 6;
            this.tbBox418.Name = "tbBox418";
            this.tbBox418.Size = new System.Drawing.Size(100, 20);
            this.tbBox418.TabIndex = 4;
            // 
            // lblBox418
            // 
            this.lblBox418.AutoSize = true;
            this.lblBox418.Location = new System.Drawing.Point(6, 48);
            this.lblBox418.Name = "lblBox418";
            this.lblBox418.Size = new System.Drawing.Size(58, 13);
            this.lblBox418.TabIndex = 3;
            this.lblBox418.Text = "Case 418 :";
            // 
            // lblPercentageBox84
            // 
            this.lblPercentageBox84.AutoSize = true;
            this.lblPercentageBox84.Location = new System.Drawing.Point(176, 22);
            this.lblPercentageBox84.Name = "lblPercentageBox84";
            this.lblPercentageBox84.Size = new System.Drawing.Size(15, 13);
            this.lblPercentageBox84.TabIndex = 2;
            this.lblPercentageBox84.Text = "%";
            // 
            // tbBox84
            // 
            this.tbBox84.Location = new System.Drawing.Point(70, 19);
            this.tbBox84.MaxLength = 6;
            this.tbBox84.Name = "tbBox84";
            this.tbBox84.Size = new System.Drawing.Size(100, 20);
            this.tbBox84.TabIndex = 1;
            // 
            // lblBox84
            // 
            this.lblBox84.AutoSize = true;
            this.lblBox84.Location = new System.Drawing.Point(6, 22);
            this.lblBox84.Name = "lblBox84";
            this.lblBox84.Size = new System.Drawing.Size(52, 13);
            this.lblBox84.TabIndex = 0;
            this.lblBox84.Text = "Case 84 :";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            okAppearance.Image = Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = okAppearance;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(149, 263);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbBox2930
            // 
            this.gbBox2930.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBox2930.Controls.Add(this.tbBox30);
            this.gbBox2930.Controls.Add(this.lblBox30);
            this.gbBox2930.Controls.Add(this.tbBox29);
            this.gbBox2930.Controls.Add(this.lblBox29);
            this.gbBox2930.Location = new System.Drawing.Point(12, 186);
            this.gbBox2930.Name = "gbBox2930";
            this.gbBox2930.Size = new System.Drawing.Size(293, 71);
            this.gbBox2930.TabIndex = 2;
            this.gbBox2930.TabStop = false;
            this.gbBox2930.Text = "11. Taxe en amont non déductible";
            // 
            // tbBox30
            // 
            this.tbBox30.Location = new System.Drawing.Point(70, 45);
            this.tbBox30.Name = "tbBox30";
            this.tbBox30.Size = new System.Drawing.Size(100, 20);
            this.tbBox30.TabIndex = 3;
            // 
            // lblBox30
            // 
            this.lblBox30.AutoSize = true;
            this.lblBox30.Location = new System.Drawing.Point(6, 48);
            this.lblBox30.Name = "lblBox30";
            this.lblBox30.Size = new System.Drawing.Size(52, 13);
            this.lblBox30.TabIndex = 2;
            this.lblBox30.Text = "Case 30 :";
            // 
            // tbBox29
            // 
            this.tbBox29.Location = new System.Drawing.Point(70, 19);
            this.tbBox29.Name = "tbBox29";
            this.tbBox29.Size = new System.Drawing.Size(100, 20);
            this.tbBox29.TabIndex = 1;
            // 
            // lblBox29
            // 
            this.lblBox29.AutoSize = true;
            this.lblBox29.Location = new System.Drawing.Point(6, 22);
            this.lblBox29.Name = "lblBox29";
            this.lblBox29.Size = new System.Drawing.Size(52, 13);
            this.lblBox29.TabIndex = 0;
            this.lblBox29.Text = "Case 29 :";
            // 
            // lblPercentageBox453
            // 
            this.lblPercentageBox453.AutoSize = true;
            this.lblPercentageBox453.Location = new System.Drawing.Point(176, 74);
            this.lblPercentageBox453.Name = "lblPercentageBox453";
            this.lblPercentageBox453.Size = new System.Drawing.Size(15, 13);
            this.lblPercentageBox453.TabIndex = 8;
            this.lblPercentageBox453.Text = "%";
            // 
            // tbBox453
            // 
            this.tbBox453.Location = new System.Drawing.Point(70, 71);
            this.tbBox453.MaxLength = 6;
            this.tbBox453.Name = "tbBox453";
            this.tbBox453.Size = new System.Drawing.Size(100, 20);
            this.tbBox453.TabIndex = 7;
            // 
            // lblBox453
            // 
            this.lblBox453.AutoSize = true;
            this.lblBox453.Location = new System.Drawing.Point(6, 74);
            this.lblBox453.Name = "lblBox453";
            this.lblBox453.Size = new System.Drawing.Size(58, 13);
            this.lblBox453.TabIndex = 6;
            this.lblBox453.Text = "Case 453 :";
            // 
            // VATSettingsDetailVATMonthlyQuarterly2013Dialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(317, 299);
            this.Controls.Add(this.gbBox2930);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbBox84);
            this.Controls.Add(this.gbBox0102);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VATSettingsDetailVATMonthlyQuarterly2013Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Paramétrage : {0} - {1} {2}";
            this.Load += new System.EventHandler(this.VATSettingsVATMonthlyQuarterly2013Dialog_Load);
            this.gbBox0102.ResumeLayout(false);
            this.gbBox0102.PerformLayout();
            this.gbBox84.ResumeLayout(false);
            this.gbBox84.PerformLayout();
            this.gbBox2930.ResumeLayout(false);
            this.gbBox2930.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }

    #endregion

    #region Protected classes

    #endregion

    #region Private class

    #endregion
}
