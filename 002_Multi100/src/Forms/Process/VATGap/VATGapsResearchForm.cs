using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win.Misc;
using Pro.Events;
using Pro.Windows.Forms;
using Pro.Globalization;
using Pro.Sage;
using Multi_100.Properties;
using Multi_100.Classes;
using Multi_100.Classes.VAT;

namespace Multi_100.Forms.Process.VATGap
{
  /// <summary>
  /// Form of the VAT Gap Research.
  /// </summary>
  public class VATGapsResearchForm : Form
  {
    #region Fields

    private VATGapResearcher _vatGapResearcher;
    private Thread _search;
    private bool _isTerminate;
    private bool _toClose;

    private IContainer components;
    private GroupBox gbParameters;
    private DateTimePicker dtpPeriodStart;
    private DateTimePicker dtpPeriodStop;
    private Label lblPeriodSeparator;
    private GroupBox gbProcess;
    private UltraButton btnProcess;
    private ProgressBar progressBar;
    private UltraButton btnClose;
    private Label lblPeriod;
    private CheckBox cbShowRoundingResult;
    private UltraButton btnCancel;
    private GroupBox gbData;
    private CheckBox cbSituation;
    private CheckBox cbGeneral;

    #endregion

    /// <summary>
    /// Creates a new instance of the VAT Gap Research form.
    /// </summary>
    public VATGapsResearchForm()
    {
      // The flag set below must start true: FormClosing asks for confirmation only while it is
      // false, and no search has run yet.
      InitializeComponent();
      // Ne pas supprimer
      _isTerminate = true;
    }

    #region Events

    /// <summary>
    /// Method called by the event Load of the VAT Gap Research form.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">EventArgs : The event data.</param>
    private void VATGapResearchForm_Load(object sender, EventArgs e)
    {
      #region Icon

      Icon = Resources.Multi100Icon;

      #endregion

      #region UserSettings

      UserSettings.LoadFormUserSettings(this);

      #endregion

      #region Period

      // These are set after the user settings are loaded, so the current month replaces any
      // restored value each time the form opens.
      dtpPeriodStart.Value = DateUtils.GetStartOfCurrentMonth();
      dtpPeriodStop.Value = DateUtils.GetEndOfCurrentMonth();

      #endregion
    }

    /// <summary>
    /// Method called by the event Form closing of the VAT Gap Research form.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">FormClosingEventArgs : The event data.</param>
    private void VATGapResearchForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // _isTerminate is false only between ProgressBegin and ProgressEnd, so _vatGapResearcher is
      // set whenever this branch runs.
      if (!_isTerminate)
      {
        // Message de confirmation avant d'annuler la recherche.
        if (MessageBox.Show(this, Resources.QuestionStopProcessString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          _vatGapResearcher.Cancel();
          _toClose = true;
        }
        // The close is always refused while a search runs. If the user confirmed, _toClose makes
        // ProgressEnd close the form once the search thread reports its end.
        e.Cancel = true;
      }
      UserSettings.SaveFormUserSettings(this);
    }

    #endregion

    #region Actions

    /// <summary>
    /// Method called by the event Click of the Process button.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">EventArgs : The event data.</param>
    private void btnProcess_Click(object sender, EventArgs e)
    {
      // This block only catches failures during setup and Thread.Start; exceptions thrown later by
      // Search run on the search thread and never reach it.
      try
      {
        #region Initializations

        // Réinitialisation de la barre de progression.
        ChangeProgression(0, 0, 0, 0, string.Empty);

        // Affecte les valeurs au researcher.
        _vatGapResearcher = new VATGapResearcher();
        // The dates are passed exactly as picked; nothing here checks that Start is on or before
        // Stop.
        _vatGapResearcher.Start = dtpPeriodStart.Value;
        _vatGapResearcher.Stop = dtpPeriodStop.Value;
        _vatGapResearcher.ShowRoundingErrors = cbShowRoundingResult.Checked;
        _vatGapResearcher.IncludeGeneral = cbGeneral.Checked;
        _vatGapResearcher.IncludeSituation = cbSituation.Checked;

        // Initialise les évènements de progression et de fin du vatGapResearcher.
        _vatGapResearcher.ProgressBegin += vatGapResearcher_ProgressBegin;
        // The handlers are attached to a new researcher on each run, so events from an earlier
        // researcher do not reach this form through these subscriptions.
        _vatGapResearcher.ProgressEnd += vatGapResearcher_ProgressEnd;
        _vatGapResearcher.Progress += vatGapResearcher_Progress;

        // Création d'un nouveau thread pour la recherche.
        _search = new Thread(Search);

        // Défini le thread comme un thread normal.
        _search.Priority = ThreadPriority.Normal;

        #endregion

        // Démarre le thread.
        _search.Start();
      }
      catch (Exception exception)
      {
        Program.ShowExceptions(this, exception);
      }
    }

    /// <summary>
    /// Method called by the event Click of the Cancel button.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">EventArgs : The event data.</param>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Message de confirmation avant d'annuler la recherche.
      if (MessageBox.Show(this, Resources.QuestionStopProcessString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        // This only requests cancellation; the controls are restored in ProgressEnd, not here.
        _vatGapResearcher.Cancel();
      }
    }

    /// <summary>
    /// Method called by the event Click of the Close button.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">EventArgs : The event data.</param>
    private void btnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    #endregion

    #region Search

    /// <summary>
    /// Method executed by the search thread.
    /// Starts the search of the VAT Gaps.
    /// </summary>
    private void Search()
    {
      // This runs on the search thread, so every researcher event reaches the handlers below off
      // the UI thread.
      _vatGapResearcher.Search(Program.SageConnection, Program.TaxCodes);
    }

    /// <summary>
    /// Delegate of vatGapResearcher_ProgressBegin method.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">EventArgs : The event data.</param>
    private delegate void ProgressBeginDelegate(object sender, EventArgs e);

    /// <summary>
    /// Called by vatGapResearcher of the ProgressBegin event to allows to initialize the progression controls.
    /// </summary>
    /// <param name="sender">object : The source of the event.</param>
    /// <param name="e">EventArgs : The event data.</param>
    private void vatGapResearcher_ProgressBegin(object sender, EventArgs e)
    {
      // Permet de résoudre l'erreur : InvalidOpertationException
      if (InvokeRequired)
      {
        // Invoke is synchronous, so the search thread waits until the controls are updated. Until
        // this call has run, _isTerminate is still true and closing is not blocked.
        Invoke(new ProgressBeginDelegate(vatGapResearcher_ProgressBegin), sender, e);
        return;
      }

      // Ne pas supprimer
      _isTerminate = false;

      // Active/désactive les controls nécessaires.
      gbParameters.Enabled = false;
      gbData.Enabled = false;
      // btnCancel and btnProcess share the same location and size, so toggling their visibility
      // swaps one for the other in place.
      btnCancel.Enabled = true;
      btnCancel.Visible = true;
      btnProcess.Enabled = false;
      btnProcess.Visible = false;
    }

    /// <summary>
    /// Delegate of vatGapResearcher_Progress method.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">ProgressEventArgs : The event data.</param>
    private delegate void ProgressDelegate(object sender, ProgressEventArgs e);

    /// <summary>
    /// Called by vatGapResearcher of the Progress event to changes the progression controls contents.
    /// </summary>
    /// <param name="sender">object : The source of the event.</param>
    /// <param name="e">ProgressEventArgs : The event data.</param>
    private void vatGapResearcher_Progress(object sender, ProgressEventArgs e)
    {
      // Permet de résoudre l'erreur : InvalidOpertationException
      if (InvokeRequired)
      {
        // Each progress report blocks the search thread until the UI thread has handled it.
        Invoke(new ProgressDelegate(vatGapResearcher_Progress), sender, e);
        return;
      }

      // Change le contenu des controls de progression.
      var percentage = e.Percentage;
      var elapsedTime = e.ElapsedTime.TotalSeconds;
      var estimatedTime = e.EstimatedTime.TotalSeconds;
      var remainingTime = e.RemainingTime.TotalSeconds;
      var message = e.Message;

      // Only the percentage is used; the time values and message are ignored by ChangeProgression.
      ChangeProgression(percentage, elapsedTime, estimatedTime, remainingTime, message);
    }

    /// <summary>
    /// Delegate of vatGapResearcher_ProgressEnd method.
    /// </summary>
    /// <param name="sender">object : source of the event.</param>
    /// <param name="e">ProgressEndEventArgs : The event data.</param>
    private delegate void ProgressEndDelegate(object sender, ProgressEndEventArgs e);

    /// <summary>
    /// Called by vatGapResearcher of the ProgressEnd event to makes the necessary actions to the end of the progress.
    /// </summary>
    /// <param name="sender">object : The source of the event.</param>
    /// <param name="e">ProgressEndEventArgs : The event data.</param>
    private void vatGapResearcher_ProgressEnd(object sender, ProgressEndEventArgs e)
    {
      // Permet de résoudre l'erreur : InvalidOpertationException
      if (InvokeRequired)
      {
        Invoke(new ProgressEndDelegate(vatGapResearcher_ProgressEnd), sender, e);
        return;
      }

      // Active/désactive les controls nécessaires.
      gbParameters.Enabled = true;
      gbData.Enabled = true;
      btnProcess.Enabled = true;
      btnProcess.Visible = true;
      btnCancel.Enabled = false;
      btnCancel.Visible = false;

      // Ne pas supprimer
      _isTerminate = true;

      // Si l'utilisateur a annulé la requête on stoppe là &
      // ferme la form si cette dernière doit être fermée.
      if (_toClose)
      {
        // _isTerminate was set to true just above, so this Close passes FormClosing instead of
        // being refused again. Keep that order.
        Close();
        return;
      }

      // EndReason.None is reported as an error, just like EndReason.OnError.
      switch (e.EndReason)
      {
        case EndReason.Normally:
          // Si des écarts ont été trouvés on affiche la VATGapsForm.
          if (_vatGapResearcher.VATGapLines != null && _vatGapResearcher.VATGapLines.Count > 0)
          {
            // The results form gets the researcher itself and shares this form's MDI parent.
            VATGapsForm vatGapsForm = new VATGapsForm(_vatGapResearcher);
            vatGapsForm.MdiParent = MdiParent;
            vatGapsForm.Show();
          }
          else
          {
            MessageBox.Show(this, Resources.InformationEndReasonNormallyString + Environment.NewLine + Resources.InformationVATGapsNoGapString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          break;
        case EndReason.Canceled:
          MessageBox.Show(this, Resources.ExclamationEndReasonCanceledString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          break;
        case EndReason.OnError:
          MessageBox.Show(this, e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
        case EndReason.None:
          MessageBox.Show(this, Resources.ErrorEndReasonNoneString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
          break;
      }
    }

    /// <summary>
    /// Change the contents of progression controls.
    /// This method avoids code duplication.
    /// </summary>
    /// <param name="percentage">decimal : Pourcentage.</param>
    /// <param name="elapsedTime">double : Le temps écoulé du débit de la période de traitement.</param>
    /// <param name="estimatedTime">double : Le temps de débit estimé de la période de traitement.</param>
    /// <param name="remainingTime">double : Le temps de traitement restant.</param>
    /// <param name="message">string : Le message à afficher.</param>
    private void ChangeProgression(decimal percentage, double elapsedTime, double estimatedTime, double remainingTime, string message)
    {
      // The decimal is truncated toward zero, so 42.9 shows as 42. A value outside the bar's
      // Minimum..Maximum range (0 to 100 by default) makes ProgressBar throw
      // ArgumentOutOfRangeException.
      progressBar.Value = (int)percentage;
    }

    #endregion

    #region Designer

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

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance closeAppearance = new Infragistics.Win.Appearance();
      this.gbParameters = new GroupBox();
      this.cbShowRoundingResult = new CheckBox();
      this.lblPeriod = new Label();
      this.lblPeriodSeparator = new Label();
      this.dtpPeriodStart = new DateTimePicker();
      this.dtpPeriodStop = new DateTimePicker();
      this.gbProcess = new GroupBox();
      this.progressBar = new ProgressBar();
      this.btnProcess = new UltraButton();
      this.btnCancel = new UltraButton();
      this.btnClose = new UltraButton();
      this.gbData = new GroupBox();
      this.cbSituation = new CheckBox();
      this.cbGeneral = new CheckBox();
      this.gbParameters.SuspendLayout();
      this.gbProcess.SuspendLayout();
      this.gbData.SuspendLayout();
      this.SuspendLayout();
      //
      // gbParameters
      //
      this.gbParameters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.gbParameters.Controls.Add(this.cbShowRoundingResult);
      this.gbParameters.Controls.Add(this.lblPeriod);
      this.gbParameters.Controls.Add(this.lblPeriodSeparator);
      this.gbParameters.Controls.Add(this.dtpPeriodStart);
      this.gbParameters.Controls.Add(this.dtpPeriodStop);
      this.gbParameters.Location = new Point(12, 12);
      this.gbParameters.Name = "gbParameters";
      this.gbParameters.Size = new Size(340, 68);
      this.gbParameters.TabIndex = 0;
      this.gbParameters.TabStop = false;
      this.gbParameters.Text = "Paramètres";
      //
      // cbShowRoundingResult
      //
      this.cbShowRoundingResult.AutoSize = true;
      this.cbShowRoundingResult.Location = new Point(6, 45);
      this.cbShowRoundingResult.Name = "cbShowRoundingResult";
      this.cbShowRoundingResult.Size = new Size(138, 17);
      this.cbShowRoundingResult.TabIndex = 4;
      this.cbShowRoundingResult.Text = "Voir les erreurs d'arrondi";
      this.cbShowRoundingResult.UseVisualStyleBackColor = true;
      //
      // lblPeriod
      //
      this.lblPeriod.AutoSize = true;
      this.lblPeriod.Location = new Point(6, 25);
      this.lblPeriod.Name = "lblPeriod";
      this.lblPeriod.Size = new Size(49, 13);
      this.lblPeriod.TabIndex = 0;
      this.lblPeriod.Text = "Période :";
      //
      // lblPeriodSeparator
      //
      this.lblPeriodSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.lblPeriodSeparator.AutoSize = true;
      this.lblPeriodSeparator.Location = new Point(218, 25);
      this.lblPeriodSeparator.Name = "lblPeriodSeparator";
      this.lblPeriodSeparator.Size = new Size(10, 13);
      this.lblPeriodSeparator.TabIndex = 2;
      this.lblPeriodSeparator.Text = "-";
      //
      // dtpPeriodStart
      //
      this.dtpPeriodStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.dtpPeriodStart.Format = DateTimePickerFormat.Short;
      this.dtpPeriodStart.Location = new Point(112, 19);
      this.dtpPeriodStart.Name = "dtpPeriodStart";
      this.dtpPeriodStart.Size = new Size(100, 20);
      this.dtpPeriodStart.TabIndex = 1;
      //
      // dtpPeriodStop
      //
      this.dtpPeriodStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.dtpPeriodStop.Format = DateTimePickerFormat.Short;
      this.dtpPeriodStop.Location = new Point(234, 19);
      this.dtpPeriodStop.Name = "dtpPeriodStop";
      this.dtpPeriodStop.Size = new Size(100, 20);
      this.dtpPeriodStop.TabIndex = 3;
      //
      // gbProcess
      //
      this.gbProcess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.gbProcess.Controls.Add(this.progressBar);
      this.gbProcess.Controls.Add(this.btnProcess);
      this.gbProcess.Controls.Add(this.btnCancel);
      this.gbProcess.Location = new Point(12, 157);
      this.gbProcess.Name = "gbProcess";
      this.gbProcess.Size = new Size(340, 78);
      this.gbProcess.TabIndex = 2;
      this.gbProcess.TabStop = false;
      this.gbProcess.Text = "Génération";
      //
      // progressBar
      //
      this.progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.progressBar.Location = new Point(6, 49);
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new Size(328, 23);
      this.progressBar.TabIndex = 1;
      //
      // btnProcess
      //
      this.btnProcess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.btnProcess.Location = new Point(6, 19);
      this.btnProcess.Name = "btnProcess";
      this.btnProcess.Size = new Size(328, 24);
      this.btnProcess.TabIndex = 0;
      this.btnProcess.Text = "&Lancer la recherche";
      this.btnProcess.Click += new EventHandler(this.btnProcess_Click);
      //
      // btnCancel
      //
      this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.btnCancel.DialogResult = DialogResult.Abort;
      this.btnCancel.Location = new Point(6, 19);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(328, 24);
      this.btnCancel.TabIndex = 0;
      this.btnCancel.Text = "&Annuler la recherche";
      this.btnCancel.Visible = false;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      //
      // btnClose
      //
      this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      closeAppearance.Image = Resources.CloseImage;
      this.btnClose.Appearance = closeAppearance;
      this.btnClose.DialogResult = DialogResult.Cancel;
      this.btnClose.Location = new Point(277, 241);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new Size(75, 24);
      this.btnClose.TabIndex = 2;
      this.btnClose.Text = "&Fermer";
      this.btnClose.Click += new EventHandler(this.btnClose_Click);
      //
      // gbData
      //
      this.gbData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.gbData.Controls.Add(this.cbSituation);
      this.gbData.Controls.Add(this.cbGeneral);
      this.gbData.Location = new Point(12, 86);
      this.gbData.Name = "gbData";
      this.gbData.Size = new Size(340, 65);
      this.gbData.TabIndex = 1;
      this.gbData.TabStop = false;
      this.gbData.Text = "Données";
      //
      // cbSituation
      //
      this.cbSituation.AutoSize = true;
      this.cbSituation.Location = new Point(6, 42);
      this.cbSituation.Name = "cbSituation";
      this.cbSituation.Size = new Size(174, 17);
      this.cbSituation.TabIndex = 1;
      this.cbSituation.Text = "Inclure les journaux de situation";
      this.cbSituation.UseVisualStyleBackColor = true;
      //
      // cbGeneral
      //
      this.cbGeneral.AutoSize = true;
      this.cbGeneral.Location = new Point(6, 19);
      this.cbGeneral.Name = "cbGeneral";
      this.cbGeneral.Size = new Size(193, 17);
      this.cbGeneral.TabIndex = 0;
      this.cbGeneral.Text = "Inclure les journaux de type général";
      this.cbGeneral.UseVisualStyleBackColor = true;
      //
      // VATGapsResearchForm
      //
      this.AcceptButton = this.btnProcess;
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnClose;
      this.ClientSize = new Size(364, 277);
      this.Controls.Add(this.gbData);
      this.Controls.Add(this.gbProcess);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.gbParameters);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "VATGapsResearchForm";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Recherche des écarts de TVA";
      this.FormClosing += new FormClosingEventHandler(this.VATGapResearchForm_FormClosing);
      this.Load += new EventHandler(this.VATGapResearchForm_Load);
      this.gbParameters.ResumeLayout(false);
      this.gbParameters.PerformLayout();
      this.gbProcess.ResumeLayout(false);
      this.gbData.ResumeLayout(false);
      this.gbData.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
