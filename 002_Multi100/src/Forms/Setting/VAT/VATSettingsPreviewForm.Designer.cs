namespace Multi_100.Forms.Setting.VAT
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Aperçu du rapport d'état des paramètres de TVA.
    /// </summary>
    public partial class VATSettingsPreviewForm
    {
        /// <summary>
        /// vatSettingsReportViewer component.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer vatSettingsReportViewer;

        /// <summary>
        /// Contient tous les composants de la fenêtre.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libère toutes les ressources.
        /// </summary>
        /// <param name="disposing">true pour libérer les ressources adaptées, sinon false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Constructeur du formulaire. Ne pas utiliser.
        /// </summary>
        private void InitializeComponent()
        {
            this.vatSettingsReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            //
            // vatSettingsReportViewer
            //
            this.vatSettingsReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vatSettingsReportViewer.Location = new System.Drawing.Point(0, 0);
            this.vatSettingsReportViewer.Name = "vatSettingsReportViewer";
            this.vatSettingsReportViewer.Size = new System.Drawing.Size(534, 612);
            this.vatSettingsReportViewer.TabIndex = 0;
            this.vatSettingsReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            //
            // VATSettingsPreviewForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.Controls.Add(this.vatSettingsReportViewer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "VATSettingsPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu : {0} - {1} - {2} {3}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATSettingsPreviewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VATSettingsPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.VATSettingsPreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VATSettingsPreviewForm_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
