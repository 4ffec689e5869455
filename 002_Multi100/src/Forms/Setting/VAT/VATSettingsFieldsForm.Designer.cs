namespace Multi_100.Forms.Setting.VAT
{
    partial class VATSettingsFieldsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gbValue = new System.Windows.Forms.GroupBox();
            this.pnlCheckField = new System.Windows.Forms.Panel();
            this.cbValue = new System.Windows.Forms.CheckBox();
            this.pnlTextField = new System.Windows.Forms.Panel();
            this.lblTextField = new System.Windows.Forms.Label();
            this.tbTextField = new System.Windows.Forms.TextBox();
            this.pnlNumericField = new System.Windows.Forms.Panel();
            this.lblNumericField = new System.Windows.Forms.Label();
            this.tbNumericField = new Multi_100.UserControls.NumericTextBox();
            this.gbValue.SuspendLayout();
            this.pnlCheckField.SuspendLayout();
            this.pnlTextField.SuspendLayout();
            this.pnlNumericField.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance1;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(176, 63);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance2;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(257, 63);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbValue
            // 
            this.gbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbValue.Controls.Add(this.pnlCheckField);
            this.gbValue.Controls.Add(this.pnlTextField);
            this.gbValue.Controls.Add(this.pnlNumericField);
            this.gbValue.Location = new System.Drawing.Point(12, 12);
            this.gbValue.Name = "gbValue";
            this.gbValue.Size = new System.Drawing.Size(320, 45);
            this.gbValue.TabIndex = 0;
            this.gbValue.TabStop = false;
            this.gbValue.Text = "Case {0}";
            // 
            // pnlCheckField
            // 
            this.pnlCheckField.Controls.Add(this.cbValue);
            this.pnlCheckField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCheckField.Location = new System.Drawing.Point(3, 16);
            this.pnlCheckField.Name = "pnlCheckField";
            this.pnlCheckField.Size = new System.Drawing.Size(314, 26);
            this.pnlCheckField.TabIndex = 0;
            this.pnlCheckField.Visible = false;
            // 
            // cbValue
            // 
            this.cbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbValue.Location = new System.Drawing.Point(3, 5);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new System.Drawing.Size(308, 17);
            this.cbValue.TabIndex = 0;
            this.cbValue.UseVisualStyleBackColor = true;
            // 
            // pnlTextField
            // 
            this.pnlTextField.Controls.Add(this.lblTextField);
            this.pnlTextField.Controls.Add(this.tbTextField);
            this.pnlTextField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTextField.Location = new System.Drawing.Point(3, 16);
            this.pnlTextField.Name = "pnlTextField";
            this.pnlTextField.Size = new System.Drawing.Size(314, 26);
            this.pnlTextField.TabIndex = 0;
            this.pnlTextField.Visible = false;
            // 
            // lblTextField
            // 
            this.lblTextField.Location = new System.Drawing.Point(3, 6);
            this.lblTextField.Name = "lblTextField";
            this.lblTextField.Size = new System.Drawing.Size(117, 13);
            this.lblTextField.TabIndex = 0;
            this.lblTextField.Text = "{0} :";
            // 
            // tbTextField
            // 
            this.tbTextField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTextField.Location = new System.Drawing.Point(126, 3);
            this.tbTextField.MaxLength = 255;
            this.tbTextField.Name = "tbTextField";
            this.tbTextField.Size = new System.Drawing.Size(185, 20);
            this.tbTextField.TabIndex = 1;
            // 
            // pnlNumericField
            // 
            this.pnlNumericField.Controls.Add(this.lblNumericField);
            this.pnlNumericField.Controls.Add(this.tbNumericField);
            this.pnlNumericField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNumericField.Location = new System.Drawing.Point(3, 16);
            this.pnlNumericField.Name = "pnlNumericField";
            this.pnlNumericField.Size = new System.Drawing.Size(314, 26);
            this.pnlNumericField.TabIndex = 0;
            this.pnlNumericField.Visible = false;
            // 
            // lblNumericField
            // 
            this.lblNumericField.Location = new System.Drawing.Point(3, 6);
            this.lblNumericField.Name = "lblNumericField";
            this.lblNumericField.Size = new System.Drawing.Size(117, 13);
            this.lblNumericField.TabIndex = 0;
            this.lblNumericField.Text = "{0} :";
            // 
            // tbNumericField
            // 
            this.tbNumericField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNumericField.Location = new System.Drawing.Point(126, 3);
            this.tbNumericField.Name = "tbNumericField";
            this.tbNumericField.Size = new System.Drawing.Size(185, 20);
            this.tbNumericField.TabIndex = 1;
            // 
            // VATSettingsFieldsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 99);
            this.Controls.Add(this.gbValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VATSettingsFieldsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramètres : {0} - {1} - {2} - {3} {4}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATSettingsFieldsForm_FormClosing);
            this.Load += new System.EventHandler(this.VATSettingsFieldsForm_Load);
            this.gbValue.ResumeLayout(false);
            this.pnlCheckField.ResumeLayout(false);
            this.pnlTextField.ResumeLayout(false);
            this.pnlTextField.PerformLayout();
            this.pnlNumericField.ResumeLayout(false);
            this.pnlNumericField.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.GroupBox gbValue;
        private System.Windows.Forms.CheckBox cbValue;
        private System.Windows.Forms.TextBox tbTextField;
        private System.Windows.Forms.Panel pnlNumericField;
        private Multi_100.UserControls.NumericTextBox tbNumericField;
        private System.Windows.Forms.Label lblNumericField;
        private System.Windows.Forms.Panel pnlTextField;
        private System.Windows.Forms.Label lblTextField;
        private System.Windows.Forms.Panel pnlCheckField;
    }
}
