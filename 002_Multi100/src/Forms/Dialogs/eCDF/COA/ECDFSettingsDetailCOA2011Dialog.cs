/*
 * Lets the user edit the box 2385 text of a chart of accounts eCDF setting. On load the title
 * takes the setting's category, language and year, the label may take the description of the chart
 * section that carries box 2385, and the stored text is shown; OK writes the edited text back into
 * the same detail object.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes.eCDF;
using Multi_100.XSD.Settings.COA.COASettings;

namespace Multi_100.Forms.Dialogs.eCDF.COA
{
    /// <summary>
    /// Edits the detail of a chart of accounts eCDF setting: the text of box 2385, which the
    /// filing generator writes into the chart line that carries that box.
    /// </summary>
    public class ECDFSettingsDetailCOA2011Dialog : Form
    {
        #region Fields

        private IContainer components = null;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.Label lblBox2385;
        private System.Windows.Forms.TextBox tbBox2385;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        /// <summary>
        /// The setting being edited; its Detail is read on load and changed in place on OK.
        /// </summary>
        private ECDFSettings _settings;

        #endregion

        #region Constructors

        /// <summary>
        /// settings.Detail must be an ECDFSettingsDetailCOA2011, or the casts on load and on OK
        /// throw.
        /// </summary>
        public ECDFSettingsDetailCOA2011Dialog(ECDFSettings settings)
        {
            InitializeComponent();

            _settings = settings;
        }

        #endregion

        #region Methods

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
            gbDetail = new System.Windows.Forms.GroupBox();
            lblBox2385 = new System.Windows.Forms.Label();
            tbBox2385 = new System.Windows.Forms.TextBox();
            btnOK = new Infragistics.Win.Misc.UltraButton();
            btnCancel = new Infragistics.Win.Misc.UltraButton();
            gbDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDetail
            // 
            gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            gbDetail.Controls.Add(lblBox2385);
            gbDetail.Controls.Add(tbBox2385);
            gbDetail.Location = new System.Drawing.Point(12, 12);
            gbDetail.Name = "gbDetail";
            gbDetail.Size = new System.Drawing.Size(470, 76);
            gbDetail.TabIndex = 0;
            gbDetail.TabStop = false;
            gbDetail.Text = "Détail";
            // 
            // lblBox2385
            // 
            lblBox2385.AutoSize = true;
            lblBox2385.Location = new System.Drawing.Point(6, 22);
            lblBox2385.Name = "lblBox2385";
            lblBox2385.Size = new System.Drawing.Size(62, 13);
            lblBox2385.TabIndex = 0;
            lblBox2385.Text = "Case 2385 :";
            // 
            // tbBox2385
            // 
            tbBox2385.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            tbBox2385.Location = new System.Drawing.Point(9, 41);
            tbBox2385.Name = "tbBox2385";
            tbBox2385.Size = new System.Drawing.Size(455, 20);
            tbBox2385.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.OKImage;
            btnOK.Appearance = appearance1;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(326, 98);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 24);
            btnOK.TabIndex = 1;
            btnOK.Text = "&OK";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.CancelImage;
            btnCancel.Appearance = appearance2;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(407, 98);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 24);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Annuler";
            // 
            // ECDFSettingsDetailCOA2011Dialog
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(494, 134);
            Controls.Add(gbDetail);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ECDFSettingsDetailCOA2011Dialog";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Détail : {0} - {1} - {2}";
            Load += new System.EventHandler(ECDFSettingsDetailCOA2011Dialog_Load);
            gbDetail.ResumeLayout(false);
            gbDetail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        #region Event handlers

        private void ECDFSettingsDetailCOA2011Dialog_Load(object sender, EventArgs e)
        {
            Icon = global::Multi_100.Properties.Resources.Multi100Icon;

            // The designer title holds the placeholders {0}, {1} and {2}, filled here with the
            // category, language and year.
            Text = string.Format(Text, _settings.Category, _settings.Language, _settings.Year);

            // The label takes the description of the chart line that carries box 2385, when the
            // settings file has one.
            if (!string.IsNullOrEmpty(_settings.SettingsFile))
            {
                // The settings file is read only to find the label; a setting with no file keeps
                // the designer label.
                COASettings coaSettings = COASettings.Deserialize(_settings.SettingsFile);
                // Only the first section whose Box is exactly "2385" is used; if none matches, or
                // its description is empty, the label stays as designed.
                Section section = coaSettings.Sections.Where(s => s.Box == "2385").FirstOrDefault();
                if (section != null && !string.IsNullOrEmpty(section.Description))
                {
                    lblBox2385.Text = section.Description + " (2385) :";
                }
            }

            // The cast throws InvalidCastException if the detail is of another type, and a null
            // Box2385 leaves the text box empty.
            tbBox2385.Text = ((ECDFSettingsDetailCOA2011)_settings.Detail).Box2385;
        }

        /// <summary>
        /// Runs only on OK; Cancel leaves the saved text as it was.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ((ECDFSettingsDetailCOA2011)_settings.Detail).Box2385 = tbBox2385.Text;
        }

        #endregion
    }
}
