namespace Multi_100.Forms.Report.VAT
{
    partial class DeclarationsPreviewForm
    {
        private System.ComponentModel.IContainer components;

        private Microsoft.Reporting.WinForms.ReportViewer vatReportViewer;
        private System.Windows.Forms.BindingSource vatBindingSource;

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
            this.components = new System.ComponentModel.Container();
            this.vatReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.vatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.vatBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // vatReportViewer
            // 
            this.vatReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vatReportViewer.Location = new System.Drawing.Point(0, 0);
            this.vatReportViewer.Name = "vatReportViewer";
            this.vatReportViewer.Size = new System.Drawing.Size(534, 612);
            this.vatReportViewer.TabIndex = 0;
            this.vatReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            // 
            // DeclarationsPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.Controls.Add(this.vatReportViewer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "DeclarationsPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu : {0}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeclarationsPreviewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeclarationsPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.DeclarationsPreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeclarationsPreviewForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.vatBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
