namespace Multi_100.Forms.Setting.eTVA
{
    partial class ETVAIdentificationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.gbIdentification = new System.Windows.Forms.GroupBox();
            this.tbAuthenticationCode = new System.Windows.Forms.TextBox();
            this.lblAuthenticationCode = new System.Windows.Forms.Label();
            this.lblFileReference = new System.Windows.Forms.Label();
            this.tbFileReference = new System.Windows.Forms.TextBox();
            this.gbAgent = new System.Windows.Forms.GroupBox();
            this.tbVATNumberLU = new System.Windows.Forms.TextBox();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.tbTelephone = new System.Windows.Forms.TextBox();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.tbDesignation = new System.Windows.Forms.TextBox();
            this.lblVATNumber = new System.Windows.Forms.Label();
            this.tbVATNumber = new System.Windows.Forms.TextBox();
            this.lblMatriculeNumber = new System.Windows.Forms.Label();
            this.tbMatriculeNumber = new System.Windows.Forms.TextBox();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gbIdentification.SuspendLayout();
            this.gbAgent.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIdentification
            // 
            this.gbIdentification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbIdentification.Controls.Add(this.tbAuthenticationCode);
            this.gbIdentification.Controls.Add(this.lblAuthenticationCode);
            this.gbIdentification.Controls.Add(this.lblFileReference);
            this.gbIdentification.Controls.Add(this.tbFileReference);
            this.gbIdentification.Location = new System.Drawing.Point(12, 12);
            this.gbIdentification.Name = "gbIdentification";
            this.gbIdentification.Size = new System.Drawing.Size(439, 71);
            this.gbIdentification.TabIndex = 0;
            this.gbIdentification.TabStop = false;
            this.gbIdentification.Text = "Identification";
            // 
            // tbAuthenticationCode
            // 
            this.tbAuthenticationCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAuthenticationCode.Location = new System.Drawing.Point(133, 45);
            this.tbAuthenticationCode.MaxLength = 150;
            this.tbAuthenticationCode.Name = "tbAuthenticationCode";
            this.tbAuthenticationCode.Size = new System.Drawing.Size(300, 20);
            this.tbAuthenticationCode.TabIndex = 3;
            // 
            // lblAuthenticationCode
            // 
            this.lblAuthenticationCode.AutoSize = true;
            this.lblAuthenticationCode.Location = new System.Drawing.Point(6, 48);
            this.lblAuthenticationCode.Name = "lblAuthenticationCode";
            this.lblAuthenticationCode.Size = new System.Drawing.Size(121, 13);
            this.lblAuthenticationCode.TabIndex = 2;
            this.lblAuthenticationCode.Text = "Code d'authentification :";
            // 
            // lblFileReference
            // 
            this.lblFileReference.AutoSize = true;
            this.lblFileReference.Location = new System.Drawing.Point(6, 22);
            this.lblFileReference.Name = "lblFileReference";
            this.lblFileReference.Size = new System.Drawing.Size(94, 13);
            this.lblFileReference.TabIndex = 0;
            this.lblFileReference.Text = "Référence fichier :";
            // 
            // tbFileReference
            // 
            this.tbFileReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFileReference.Location = new System.Drawing.Point(133, 19);
            this.tbFileReference.MaxLength = 5;
            this.tbFileReference.Name = "tbFileReference";
            this.tbFileReference.Size = new System.Drawing.Size(300, 20);
            this.tbFileReference.TabIndex = 1;
            // 
            // gbAgent
            // 
            this.gbAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAgent.Controls.Add(this.tbVATNumberLU);
            this.gbAgent.Controls.Add(this.lblTelephone);
            this.gbAgent.Controls.Add(this.tbTelephone);
            this.gbAgent.Controls.Add(this.lblDesignation);
            this.gbAgent.Controls.Add(this.tbDesignation);
            this.gbAgent.Controls.Add(this.lblVATNumber);
            this.gbAgent.Controls.Add(this.tbVATNumber);
            this.gbAgent.Controls.Add(this.lblMatriculeNumber);
            this.gbAgent.Controls.Add(this.tbMatriculeNumber);
            this.gbAgent.Location = new System.Drawing.Point(12, 89);
            this.gbAgent.Name = "gbAgent";
            this.gbAgent.Size = new System.Drawing.Size(439, 123);
            this.gbAgent.TabIndex = 1;
            this.gbAgent.TabStop = false;
            this.gbAgent.Text = "Agent (mandataire)";
            // 
            // tbVATNumberLU
            // 
            this.tbVATNumberLU.Location = new System.Drawing.Point(133, 45);
            this.tbVATNumberLU.MaxLength = 11;
            this.tbVATNumberLU.Name = "tbVATNumberLU";
            this.tbVATNumberLU.ReadOnly = true;
            this.tbVATNumberLU.Size = new System.Drawing.Size(20, 20);
            this.tbVATNumberLU.TabIndex = 3;
            this.tbVATNumberLU.TabStop = false;
            this.tbVATNumberLU.Text = "LU";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(6, 100);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(64, 13);
            this.lblTelephone.TabIndex = 7;
            this.lblTelephone.Text = "Téléphone :";
            // 
            // tbTelephone
            // 
            this.tbTelephone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTelephone.Location = new System.Drawing.Point(133, 97);
            this.tbTelephone.MaxLength = 30;
            this.tbTelephone.Name = "tbTelephone";
            this.tbTelephone.Size = new System.Drawing.Size(300, 20);
            this.tbTelephone.TabIndex = 8;
            // 
            // lblDesignation
            // 
            this.lblDesignation.AutoSize = true;
            this.lblDesignation.Location = new System.Drawing.Point(6, 74);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(69, 13);
            this.lblDesignation.TabIndex = 5;
            this.lblDesignation.Text = "Désignation :";
            // 
            // tbDesignation
            // 
            this.tbDesignation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDesignation.Location = new System.Drawing.Point(133, 71);
            this.tbDesignation.MaxLength = 255;
            this.tbDesignation.Name = "tbDesignation";
            this.tbDesignation.Size = new System.Drawing.Size(300, 20);
            this.tbDesignation.TabIndex = 6;
            // 
            // lblVATNumber
            // 
            this.lblVATNumber.AutoSize = true;
            this.lblVATNumber.Location = new System.Drawing.Point(6, 48);
            this.lblVATNumber.Name = "lblVATNumber";
            this.lblVATNumber.Size = new System.Drawing.Size(49, 13);
            this.lblVATNumber.TabIndex = 2;
            this.lblVATNumber.Text = "N° TVA :";
            // 
            // tbVATNumber
            // 
            this.tbVATNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVATNumber.Location = new System.Drawing.Point(159, 45);
            this.tbVATNumber.MaxLength = 8;
            this.tbVATNumber.Name = "tbVATNumber";
            this.tbVATNumber.Size = new System.Drawing.Size(274, 20);
            this.tbVATNumber.TabIndex = 4;
            // 
            // lblMatriculeNumber
            // 
            this.lblMatriculeNumber.AutoSize = true;
            this.lblMatriculeNumber.Location = new System.Drawing.Point(6, 22);
            this.lblMatriculeNumber.Name = "lblMatriculeNumber";
            this.lblMatriculeNumber.Size = new System.Drawing.Size(70, 13);
            this.lblMatriculeNumber.TabIndex = 0;
            this.lblMatriculeNumber.Text = "N° matricule :";
            // 
            // tbMatriculeNumber
            // 
            this.tbMatriculeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMatriculeNumber.Location = new System.Drawing.Point(133, 19);
            this.tbMatriculeNumber.MaxLength = 13;
            this.tbMatriculeNumber.Name = "tbMatriculeNumber";
            this.tbMatriculeNumber.Size = new System.Drawing.Size(300, 20);
            this.tbMatriculeNumber.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance1;
            this.btnOK.Location = new System.Drawing.Point(295, 218);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance2;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(376, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ETVAIdentificationForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(463, 254);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbAgent);
            this.Controls.Add(this.gbIdentification);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ETVAIdentificationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Identification eTVA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ETVAIdentificationForm_FormClosing);
            this.Load += new System.EventHandler(this.ETVAIdentificationForm_Load);
            this.gbIdentification.ResumeLayout(false);
            this.gbIdentification.PerformLayout();
            this.gbAgent.ResumeLayout(false);
            this.gbAgent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbIdentification;
        private System.Windows.Forms.TextBox tbAuthenticationCode;
        private System.Windows.Forms.Label lblAuthenticationCode;
        private System.Windows.Forms.Label lblFileReference;
        private System.Windows.Forms.TextBox tbFileReference;
        private System.Windows.Forms.GroupBox gbAgent;
        private System.Windows.Forms.Label lblTelephone;
        private System.Windows.Forms.TextBox tbTelephone;
        private System.Windows.Forms.Label lblDesignation;
        private System.Windows.Forms.TextBox tbDesignation;
        private System.Windows.Forms.Label lblVATNumber;
        private System.Windows.Forms.TextBox tbVATNumber;
        private System.Windows.Forms.Label lblMatriculeNumber;
        private System.Windows.Forms.TextBox tbMatriculeNumber;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.TextBox tbVATNumberLU;
    }
}
