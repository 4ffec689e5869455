namespace Multi_100.Forms.Report.Statement
{
    partial class StatementPreviewForm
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
            this.statementReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.statementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.statementBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // statementReportViewer
            // 
            this.statementReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statementReportViewer.Location = new System.Drawing.Point(0, 0);
            this.statementReportViewer.Name = "statementReportViewer";
            this.statementReportViewer.Size = new System.Drawing.Size(534, 612);
            this.statementReportViewer.TabIndex = 0;
            this.statementReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            // 
            // StatementPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.Controls.Add(this.statementReportViewer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "StatementPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu : Compte de profits et pertes - {0} - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementPreviewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StatementPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.StatementPreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StatementPreviewForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.statementBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer statementReportViewer;
        private System.Windows.Forms.BindingSource statementBindingSource;
    }
}
