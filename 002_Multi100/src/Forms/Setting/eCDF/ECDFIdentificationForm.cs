/*
 * A dialog for editing the eCDF identification settings: a file reference and the agent's
 * matricule, RCS and VAT numbers. The constructor deserializes the stored settings, and Load
 * copies them into the text boxes. OK first checks that all four boxes are non-blank, then writes
 * them back and serializes. The form closes only if both steps succeed, while Cancel closes
 * without saving. The form is passed to UserSettings both on load and on closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Multi_100.Forms.Setting.eCDF
{
    public class ECDFIdentificationForm : Form
    {
        #region Fields

        private IContainer components = null;
        private System.Windows.Forms.GroupBox gbIdentification;
        private System.Windows.Forms.Label lblFileReference;
        private System.Windows.Forms.TextBox tbFileReference;
        private System.Windows.Forms.GroupBox gbAgent;
        private System.Windows.Forms.Label lblVATNumber;
        private System.Windows.Forms.TextBox tbVATNumber;
        private System.Windows.Forms.Label lblMatriculeNumber;
        private System.Windows.Forms.TextBox tbMatriculeNumber;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.TextBox tbVATNumberLU;
        private System.Windows.Forms.Label lblRCSNumber;
        private System.Windows.Forms.TextBox tbRCSNumber;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Holds whatever Deserialize returned, which may be null. FillFields then leaves the boxes
        /// empty, and Save creates a fresh instance.
        /// </summary>
        private XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings _settings;

        #endregion

        #region Methods

        /// <summary>
        /// components owns the tooltip, so it is disposed only on an explicit dispose.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            gbIdentification = new System.Windows.Forms.GroupBox();
            lblFileReference = new System.Windows.Forms.Label();
            tbFileReference = new System.Windows.Forms.TextBox();
            gbAgent = new System.Windows.Forms.GroupBox();
            lblRCSNumber = new System.Windows.Forms.Label();
            tbRCSNumber = new System.Windows.Forms.TextBox();
            tbVATNumberLU = new System.Windows.Forms.TextBox();
            lblVATNumber = new System.Windows.Forms.Label();
            tbVATNumber = new System.Windows.Forms.TextBox();
            lblMatriculeNumber = new System.Windows.Forms.Label();
            tbMatriculeNumber = new System.Windows.Forms.TextBox();
            btnOK = new Infragistics.Win.Misc.UltraButton();
            btnCancel = new Infragistics.Win.Misc.UltraButton();
            toolTip = new System.Windows.Forms.ToolTip(components);
            gbIdentification.SuspendLayout();
            gbAgent.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIdentification
            // 
            gbIdentification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            gbIdentification.Controls.Add(lblFileReference);
            gbIdentification.Controls.Add(tbFileReference);
            gbIdentification.Location = new System.Drawing.Point(12, 12);
            gbIdentification.Name = "gbIdentification";
            gbIdentification.Size = new System.Drawing.Size(439, 45);
            gbIdentification.TabIndex = 0;
            gbIdentification.TabStop = false;
            gbIdentification.Text = "Identification";
            // 
            // lblFileReference
            // 
            lblFileReference.AutoSize = true;
            lblFileReference.Location = new System.Drawing.Point(6, 22);
            lblFileReference.Name = "lblFileReference";
            lblFileReference.Size = new System.Drawing.Size(94, 13);
            lblFileReference.TabIndex = 0;
            lblFileReference.Text = "Référence fichier :";
            // 
            // tbFileReference
            // 
            tbFileReference.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tbFileReference.Location = new System.Drawing.Point(133, 19);
            tbFileReference.MaxLength = 6;
            tbFileReference.Name = "tbFileReference";
            tbFileReference.Size = new System.Drawing.Size(300, 20);
            tbFileReference.TabIndex = 1;
            // 
            // gbAgent
            // 
            gbAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            gbAgent.Controls.Add(lblRCSNumber);
            gbAgent.Controls.Add(tbRCSNumber);
            gbAgent.Controls.Add(tbVATNumberLU);
            gbAgent.Controls.Add(lblVATNumber);
            gbAgent.Controls.Add(tbVATNumber);
            gbAgent.Controls.Add(lblMatriculeNumber);
            gbAgent.Controls.Add(tbMatriculeNumber);
            gbAgent.Location = new System.Drawing.Point(12, 63);
            gbAgent.Name = "gbAgent";
            gbAgent.Size = new System.Drawing.Size(439, 97);
            gbAgent.TabIndex = 1;
            gbAgent.TabStop = false;
            gbAgent.Text = "Agent (mandataire)";
            // 
            // lblRCSNumber
            // 
            lblRCSNumber.AutoSize = true;
            lblRCSNumber.Location = new System.Drawing.Point(6, 48);
            lblRCSNumber.Name = "lblRCSNumber";
            lblRCSNumber.Size = new System.Drawing.Size(50, 13);
            lblRCSNumber.TabIndex = 2;
            lblRCSNumber.Text = "N° RCS :";
            // 
            // tbRCSNumber
            // 
            tbRCSNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tbRCSNumber.Location = new System.Drawing.Point(133, 45);
            tbRCSNumber.MaxLength = 7;
            tbRCSNumber.Name = "tbRCSNumber";
            tbRCSNumber.Size = new System.Drawing.Size(300, 20);
            tbRCSNumber.TabIndex = 3;
            toolTip.SetToolTip(tbRCSNumber, "Veuillez insérer 'NE' si le numéro RCS n'existe pas.");
            // 
            // tbVATNumberLU
            // 
            tbVATNumberLU.Location = new System.Drawing.Point(133, 71);
            tbVATNumberLU.MaxLength = 11;
            tbVATNumberLU.Name = "tbVATNumberLU";
            tbVATNumberLU.ReadOnly = true;
            tbVATNumberLU.Size = new System.Drawing.Size(20, 20);
            tbVATNumberLU.TabIndex = 5;
            tbVATNumberLU.TabStop = false;
            tbVATNumberLU.Text = "LU";
            // 
            // lblVATNumber
            // 
            lblVATNumber.AutoSize = true;
            lblVATNumber.Location = new System.Drawing.Point(6, 74);
            lblVATNumber.Name = "lblVATNumber";
            lblVATNumber.Size = new System.Drawing.Size(49, 13);
            lblVATNumber.TabIndex = 4;
            lblVATNumber.Text = "N° TVA :";
            // 
            // tbVATNumber
            // 
            tbVATNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tbVATNumber.Location = new System.Drawing.Point(159, 71);
            tbVATNumber.MaxLength = 8;
            tbVATNumber.Name = "tbVATNumber";
            tbVATNumber.Size = new System.Drawing.Size(274, 20);
            tbVATNumber.TabIndex = 6;
            toolTip.SetToolTip(tbVATNumber, "Veuillez insérer 'NE' si le numéro TVA n'existe pas.");
            // 
            // lblMatriculeNumber
            // 
            lblMatriculeNumber.AutoSize = true;
            lblMatriculeNumber.Location = new System.Drawing.Point(6, 22);
            lblMatriculeNumber.Name = "lblMatriculeNumber";
            lblMatriculeNumber.Size = new System.Drawing.Size(70, 13);
            lblMatriculeNumber.TabIndex = 0;
            lblMatriculeNumber.Text = "N° matricule :";
            // 
            // tbMatriculeNumber
            // 
            tbMatriculeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tbMatriculeNumber.Location = new System.Drawing.Point(133, 19);
            tbMatriculeNumber.MaxLength = 13;
            tbMatriculeNumber.Name = "tbMatriculeNumber";
            tbMatriculeNumber.Size = new System.Drawing.Size(300, 20);
            tbMatriculeNumber.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.OKImage;
            btnOK.Appearance = appearance1;
            btnOK.Location = new System.Drawing.Point(295, 166);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 24);
            btnOK.TabIndex = 2;
            btnOK.Text = "&OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.CancelImage;
            btnCancel.Appearance = appearance2;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(376, 166);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 24);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "&Annuler";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // toolTip
            // 
            toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            toolTip.ToolTipTitle = "Information";
            // 
            // ECDFIdentificationForm
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(463, 202);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(gbAgent);
            Controls.Add(gbIdentification);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "ECDFIdentificationForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Identification eCDF";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(ECDFIdentificationForm_FormClosing);
            Load += new System.EventHandler(ECDFIdentificationForm_Load);
            gbIdentification.ResumeLayout(false);
            gbIdentification.PerformLayout();
            gbAgent.ResumeLayout(false);
            gbAgent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public ECDFIdentificationForm()
        {
            InitializeComponent();

            // Settings are read here, but the boxes are filled only at Load.
            _settings = XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings.Deserialize();
        }

        #endregion

        #region Event handlers

        private void ECDFIdentificationForm_Load(object sender, EventArgs e)
        {
            Icon = global::Multi_100.Properties.Resources.Multi100Icon;

            Classes.UserSettings.LoadFormUserSettings(this);

            FillFields();
        }

        private void ECDFIdentificationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Classes.UserSettings.SaveFormUserSettings(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Short-circuit evaluation means Save runs only after every field passes. If either
            // step fails, the dialog stays open for correction.
            if (CheckFields() && Save())
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// tbVATNumberLU is a fixed read-only "LU" prefix that is never read or written. Only the
        /// part after it is stored in VATNumber.
        /// </summary>
        private void FillFields()
        {
            if (_settings != null)
            {
                // Identification                
                tbFileReference.Text = _settings.FileReference;

                // Agent
                tbMatriculeNumber.Text = _settings.MatriculeNumber;
                tbRCSNumber.Text = _settings.RCSNumber;
                tbVATNumber.Text = _settings.VATNumber;
            }
        }

        /// <summary>
        /// Fields are checked in tab order, and the method stops at the first blank one.
        /// Whitespace-only text counts as blank. ok is never changed, so the result is true only
        /// when all four checks pass.
        /// </summary>
        private bool CheckFields()
        {
            bool ok = true;

            // Identification
            if (String.IsNullOrWhiteSpace(tbFileReference.Text))
            {
                // The last two characters of the label are dropped to remove the trailing " :".
                // For example, "Référence fichier :" becomes "Référence fichier" before being
                // inserted into the mandatory-field message.
                MessageBox.Show(this, String.Format(Multi_100.Properties.Resources.ErrorFieldMandatoryFormat, lblFileReference.Text.Substring(0, lblFileReference.Text.Length - 2)),
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbFileReference.Focus();
                return false;
            }

            // Agent
            if (String.IsNullOrWhiteSpace(tbMatriculeNumber.Text))
            {
                MessageBox.Show(this, String.Format(Multi_100.Properties.Resources.ErrorFieldMandatoryFormat, lblMatriculeNumber.Text.Substring(0, lblMatriculeNumber.Text.Length - 2)),
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbMatriculeNumber.Focus();
                return false;
            }
            if (String.IsNullOrWhiteSpace(tbRCSNumber.Text))
            {
                MessageBox.Show(this, String.Format(Multi_100.Properties.Resources.ErrorFieldMandatoryFormat, lblRCSNumber.Text.Substring(0, lblRCSNumber.Text.Length - 2)),
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbRCSNumber.Focus();
                return false;
            }
            if (String.IsNullOrWhiteSpace(tbVATNumber.Text))
            {
                MessageBox.Show(this, String.Format(Multi_100.Properties.Resources.ErrorFieldMandatoryFormat, lblVATNumber.Text.Substring(0, lblVATNumber.Text.Length - 2)),
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbVATNumber.Focus();
                return false;
            }
            return ok;
        }

        private bool Save()
        {
            // Stays false unless serialization completes.
            bool ok = false;

            // Covers the case where no stored settings were found in the constructor.
            if (_settings == null)
            {
                _settings = new XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings();
            }

            // Identification
            _settings.FileReference = tbFileReference.Text;

            // Agent (mandataire)
            _settings.MatriculeNumber = tbMatriculeNumber.Text;
            _settings.RCSNumber = tbRCSNumber.Text;
            _settings.VATNumber = tbVATNumber.Text;

            // If serialization throws, the exception is shown and false is returned, so the form
            // stays open. _settings still holds the edited values, so a second OK retries with
            // them.
            try
            {
                XSD.Settings.eCDF.IdentificationSettings.IdentificationSettings.Serialize(_settings);
                ok = true;
            }
            catch (Exception exc)
            {
                ok = false;
                Program.ShowExceptions(this, exc);
            }

            return ok;
        }

        #endregion
    }
}
