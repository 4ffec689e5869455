namespace Multi_100.Forms.Report.OtherReports
{
    partial class OtherReportsPreviewForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.otherReportsReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.otherReportsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.otherReportsBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // otherReportsReportViewer
            //
            this.otherReportsReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherReportsReportViewer.Location = new System.Drawing.Point(0, 0);
            this.otherReportsReportViewer.Name = "otherReportsReportViewer";
            this.otherReportsReportViewer.Size = new System.Drawing.Size(534, 612);
            this.otherReportsReportViewer.TabIndex = 0;
            this.otherReportsReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            //
            // OtherReportsPreviewForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.Controls.Add(this.otherReportsReportViewer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "OtherReportsPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu : Autres états - {0} - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OtherReportsPreviewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OtherReportsPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.OtherReportsPreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OtherReportsPreviewForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.otherReportsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer otherReportsReportViewer;
        private System.Windows.Forms.BindingSource otherReportsBindingSource;
    }
}
