/*
 * Rewrites the tax code on general accounting entries in the Sage table F_ECRITUREC in bulk. On
 * load, the form sets the period to the current month and calls Refresh, which fills the account,
 * journal and tax-code combo boxes from the lists cached on Program. The journal and tax-code
 * lists each start with a placeholder item. Any change to the account text or to either tax-code
 * selection re-runs CanReallocate, which enables or disables the process button. Clicking that
 * button runs Reallocate, which builds one parameterised UPDATE from the current selections and
 * reports how many rows it changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using Pro;
using Pro.Globalization;
using Pro.Sage.Data;
using Pro.Windows.Forms;

using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.Properties;
using Multi_100.UserControls;

namespace Multi_100.Forms.Process {
	public class TaxCodesReallocationForm : Form, IRefreshable {
		private IContainer components;
		private UltraButton btnClose;
		private GroupBox gbAccountingEntries;
		private CheckBox cbInclude;
		private Label lblPeriod;
		private Label lblPeriodSeparator;
		private DateTimePicker dtpPeriodStart;
		private DateTimePicker dtpPeriodStop;
		private GroupBox gbTaxCodes;
		private Label lblTaxCodesTo;
		private Label lblTaxCodesFrom;
		private ComboBox cbTaxCodesTo;
		private ComboBox cbTaxCodesFrom;
		private UltraButton btnProcess;
		private Label lblJournalCodes;
		private Label lblGeneralAccounts;
		private ComboBox cbJournalCodes;
		private BindingSource fTAXEFromBindingSource;
		private BindingSource fTAXEToBindingSource;
		private BindingSource fJOURNAUXBindingSource;
		private BindingSource fCOMPTEGBindingSource;
		private GeneralAccountComboBox cbGeneralAccounts;

        public TaxCodesReallocationForm() {
			this.InitializeComponent();
		}

		#region Event Handlers
		private void TaxCodesReallocationForm_Load(object sender, EventArgs e) {

			this.Icon = Resources.Multi100Icon;

			UserSettings.LoadFormUserSettings(this);

			this.dtpPeriodStart.Value = DateUtils.GetStartOfCurrentMonth();
			this.dtpPeriodStop.Value = DateUtils.GetEndOfCurrentMonth();

			((IRefreshable)this).Refresh();

			// Les comptes généraux
			// Sélectionne les éléments "Tous" dans les "ComboBox".
			this.cbGeneralAccounts.SelectedIndex = -1;
			this.cbJournalCodes.SelectedIndex = 0;
			this.cbTaxCodesFrom.SelectedIndex = 0;
			this.cbTaxCodesTo.SelectedIndex = 0;
		}
		private void TaxCodesReallocationForm_FormClosing(object sender, FormClosingEventArgs e) {

			UserSettings.SaveFormUserSettings(this);
		}
		private void cbGeneralAccounts_DropDown(object sender, EventArgs e) {
			string text = cbGeneralAccounts.Text;

			// On supprime le "DisplayMember" pour pouvoir utiliser le texte du compte comptable.
			cbGeneralAccounts.DisplayMember = null;
			cbGeneralAccounts.SelectedItem = null;
			cbGeneralAccounts.Text = text;
		}
		private void cbGeneralAccounts_DropDownClosed(object sender, EventArgs e) {
			F_COMPTEG account = (F_COMPTEG) cbGeneralAccounts.SelectedItem;
			// On remet le "DisplayMember".
			cbGeneralAccounts.DisplayMember = "CG_Num";
			cbGeneralAccounts.SelectedItem = account;
		}
		private void cbGeneralAccounts_TextChanged(object sender, EventArgs e) {
			btnProcess.Enabled = this.CanReallocate();
		}
		private void cbTaxCodesFrom_SelectedIndexChanged(object sender, EventArgs e) {
			btnProcess.Enabled = this.CanReallocate();
		}
		private void cbTaxCodesTo_SelectedIndexChanged(object sender, EventArgs e) {
			btnProcess.Enabled = this.CanReallocate();
		}
		private void btnProcess_Click(object sender, EventArgs e) {

			try {
				Wait.GetInstance().Start();

				int count = this.Reallocate();

				// The wait indicator is stopped in both branches, so a failing update does not
				// leave it running.
				Wait.GetInstance().Stop();

				MessageBox.Show(this,
					Resources.InformationEndReasonNormallyString + Environment.NewLine +
					String.Format(Resources.InformationTaxCodesReallocationNumberFormat, count),
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex) {
				Wait.GetInstance().Stop();
				Program.ShowExceptions(this, ex);
			}
		}
		private void btnClose_Click(object sender, EventArgs e) {
			this.Close();
		}
		#endregion
		#region IRefreshable Members

		void IRefreshable.Refresh() {
			try {
				// A list, since Mono's BindingSource resets the enumerator of a plain sequence,
				// which a LINQ ordering does not support.
				this.fCOMPTEGBindingSource.DataSource = Program.GeneralAccounts.OrderBy(ga => ga.CG_Num).ToList();

				// The placeholder journal has no JO_Num. Reallocate recognises it by its position
				// (index 0), not by its fields.
				F_JOURNAUX allJournalCode = new F_JOURNAUX {
					JO_Intitule = Resources.TaxCodesReallocationAllJournalCodesString,
				};

				List<F_JOURNAUX> journalCodes = new List<F_JOURNAUX>();
				journalCodes.Add(allJournalCode);
				journalCodes.AddRange(Program.JournalCodes.OrderBy(j => j.JO_Num));
				this.fJOURNAUXBindingSource.DataSource = journalCodes;

				// The placeholder tax code has no TA_Code. Reallocate reads an empty code as SQL
				// NULL: as the source it matches TA_Code IS NULL, and as the target it sets the
				// column to NULL.
				F_TAXE nullTaxCode = new F_TAXE {
					TA_Intitule = Resources.TaxCodesReallocationNullTaxCodeString,
				};

				List<F_TAXE> taxCodes = new List<F_TAXE>();
				taxCodes.Add(nullTaxCode);
				taxCodes.AddRange(Program.TaxCodes.OrderBy(t => t.TA_Code));
				this.fTAXEFromBindingSource.DataSource = taxCodes;
				// Both combo boxes share one list instance, but each has its own BindingSource, so
				// each keeps its own position. Because of this, choosing the same entry in both
				// gives the same object reference, which CanReallocate rejects.
				this.fTAXEToBindingSource.DataSource = taxCodes;
			}
			catch (Exception ex) {
				Program.ShowExceptions(this, ex);
			}
		}

		#endregion

		private int Reallocate() {

			int count = 0;

			using (SageCommand command = Program.SageConnection.CreateCommand()) {
				List<SageParameter> parameters = new List<SageParameter>();
				parameters.Add(new SageParameter("@start", SageDbType.DateTime, this.dtpPeriodStart.Value));
				parameters.Add(new SageParameter("@stop", SageDbType.DateTime, this.dtpPeriodStop.Value));
				// The account text is used as a LIKE prefix: "401" becomes "401%", which matches
				// 401000, 4011 and so on. CanReallocate keeps the text from being empty.
				parameters.Add(new SageParameter("@CG_Num", SageDbType.VarChar, this.cbGeneralAccounts.Text + "%"));

				// Each optional parameter here is added under the same condition as its clause in
				// the SQL below, so the two sets of conditions must change together.
				if (this.cbJournalCodes.SelectedIndex != 0) {
					parameters.Add(new SageParameter("@JO_Num", SageDbType.VarChar, ((F_JOURNAUX) this.cbJournalCodes.SelectedItem).JO_Num));
				}
				if (!String.IsNullOrEmpty(((F_TAXE) this.cbTaxCodesFrom.SelectedItem).TA_Code)) {
					parameters.Add(new SageParameter("@TA_CodeFrom", SageDbType.VarChar, ((F_TAXE)this.cbTaxCodesFrom.SelectedItem).TA_Code));
				}
				if (!String.IsNullOrEmpty(((F_TAXE) this.cbTaxCodesTo.SelectedItem).TA_Code)) {
					parameters.Add(new SageParameter("@TA_CodeTo", SageDbType.VarChar, ((F_TAXE)this.cbTaxCodesTo.SelectedItem).TA_Code));
				}
				else {
					parameters.Add(new SageParameter("@TA_CodeTo", SageDbType.VarChar, DBNull.Value));
				}

				command.CommandText = "UPDATE F_ECRITUREC SET TA_Code=@TA_CodeTo";
				// The entry date is rebuilt from the journal month plus the day: if JM_Date is 1
				// March and EC_Jour is 15, the result is 15 March. BETWEEN includes both ends.
				command.CommandText += " WHERE (JM_Date + EC_Jour - 1) BETWEEN @start AND @stop";
				command.CommandText += " AND CG_Num LIKE @CG_Num";
				if (this.cbJournalCodes.SelectedIndex != 0) {
					command.CommandText += " AND JO_Num=@JO_Num";
				}
				if (!this.cbInclude.Checked) {
					// When the box is unchecked, only entries with EC_Lettre=0 are updated.
					command.CommandText += " AND EC_Lettre=0";
				}
				if (!String.IsNullOrEmpty(((F_TAXE) this.cbTaxCodesFrom.SelectedItem).TA_Code)) {
					command.CommandText += " AND TA_Code=@TA_CodeFrom";
				}
				else {
					command.CommandText += " AND TA_Code IS NULL";
				}

				command.Parameters.AddRange(parameters);

				// The number of rows updated is returned to btnProcess_Click for the summary
				// message.
				count = command.ExecuteNonQuery();
			}

			return count;
		}
		private bool CanReallocate() {

			if (String.IsNullOrEmpty(this.cbGeneralAccounts.Text)) {
				return false;
			}
			// This compares references: if both boxes hold the same F_TAXE, the update would leave
			// the codes unchanged, so processing stays disabled.
			if (this.cbTaxCodesFrom.SelectedItem == this.cbTaxCodesTo.SelectedItem) {
				return false;
			}
			return true;
		}

		protected override void Dispose(bool disposing) {
			// components owns the four BindingSources created in InitializeComponent.
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new Container();
			Infragistics.Win.Appearance closeAppearance = new Infragistics.Win.Appearance();
			this.btnClose = new UltraButton();
			this.gbAccountingEntries = new GroupBox();
			this.lblJournalCodes = new Label();
			this.lblGeneralAccounts = new Label();
			this.cbJournalCodes = new ComboBox();
			this.fJOURNAUXBindingSource = new BindingSource(this.components);
			this.cbGeneralAccounts = new GeneralAccountComboBox();
			this.fCOMPTEGBindingSource = new BindingSource(this.components);
			this.cbInclude = new CheckBox();
			this.lblPeriod = new Label();
			this.lblPeriodSeparator = new Label();
			this.dtpPeriodStart = new DateTimePicker();
			this.dtpPeriodStop = new DateTimePicker();
			this.gbTaxCodes = new GroupBox();
			this.btnProcess = new UltraButton();
			this.lblTaxCodesTo = new Label();
			this.lblTaxCodesFrom = new Label();
			this.cbTaxCodesTo = new ComboBox();
			this.fTAXEToBindingSource = new BindingSource(this.components);
			this.cbTaxCodesFrom = new ComboBox();
			this.fTAXEFromBindingSource = new BindingSource(this.components);
			this.gbAccountingEntries.SuspendLayout();
			((ISupportInitialize)this.fJOURNAUXBindingSource).BeginInit();
			((ISupportInitialize)this.fCOMPTEGBindingSource).BeginInit();
			this.gbTaxCodes.SuspendLayout();
			((ISupportInitialize)this.fTAXEToBindingSource).BeginInit();
			((ISupportInitialize)this.fTAXEFromBindingSource).BeginInit();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			closeAppearance.Image = Resources.CloseImage;
			this.btnClose.Appearance = closeAppearance;
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(293, 249);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(75, 24);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "&Fermer";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			// 
			// gbAccountingEntries
			// 
			this.gbAccountingEntries.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gbAccountingEntries.Controls.Add(this.lblJournalCodes);
			this.gbAccountingEntries.Controls.Add(this.lblGeneralAccounts);
			this.gbAccountingEntries.Controls.Add(this.cbJournalCodes);
			this.gbAccountingEntries.Controls.Add(this.cbGeneralAccounts);
			this.gbAccountingEntries.Controls.Add(this.cbInclude);
			this.gbAccountingEntries.Controls.Add(this.lblPeriod);
			this.gbAccountingEntries.Controls.Add(this.lblPeriodSeparator);
			this.gbAccountingEntries.Controls.Add(this.dtpPeriodStart);
			this.gbAccountingEntries.Controls.Add(this.dtpPeriodStop);
			this.gbAccountingEntries.Location = new Point(12, 12);
			this.gbAccountingEntries.Name = "gbAccountingEntries";
			this.gbAccountingEntries.Size = new Size(356, 122);
			this.gbAccountingEntries.TabIndex = 0;
			this.gbAccountingEntries.TabStop = false;
			this.gbAccountingEntries.Text = "Ecritures générales";
			// 
			// lblJournalCodes
			// 
			this.lblJournalCodes.AutoSize = true;
			this.lblJournalCodes.Location = new Point(6, 75);
			this.lblJournalCodes.Name = "lblJournalCodes";
			this.lblJournalCodes.Size = new Size(44, 13);
			this.lblJournalCodes.TabIndex = 6;
			this.lblJournalCodes.Text = "Jounal :";
			// 
			// lblGeneralAccounts
			// 
			this.lblGeneralAccounts.AutoSize = true;
			this.lblGeneralAccounts.Location = new Point(6, 48);
			this.lblGeneralAccounts.Name = "lblGeneralAccounts";
			this.lblGeneralAccounts.Size = new Size(101, 13);
			this.lblGeneralAccounts.TabIndex = 4;
			this.lblGeneralAccounts.Text = "Comptes généraux :";
			// 
			// cbJournalCodes
			// 
			this.cbJournalCodes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cbJournalCodes.DataSource = this.fJOURNAUXBindingSource;
			this.cbJournalCodes.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbJournalCodes.FormattingEnabled = true;
			this.cbJournalCodes.Location = new Point(128, 72);
			this.cbJournalCodes.Name = "cbJournalCodes";
			this.cbJournalCodes.Size = new Size(222, 21);
			this.cbJournalCodes.TabIndex = 7;
			// 
			// fJOURNAUXBindingSource
			// 
			this.fJOURNAUXBindingSource.DataSource = typeof(F_JOURNAUX);
			// 
			// cbGeneralAccounts
			// 
			this.cbGeneralAccounts.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cbGeneralAccounts.DataSource = this.fCOMPTEGBindingSource;
			this.cbGeneralAccounts.FormattingEnabled = true;
			this.cbGeneralAccounts.Location = new Point(128, 45);
			this.cbGeneralAccounts.Name = "cbGeneralAccounts";
			this.cbGeneralAccounts.Size = new Size(222, 21);
			this.cbGeneralAccounts.TabIndex = 5;
			this.cbGeneralAccounts.DropDown += new EventHandler(this.cbGeneralAccounts_DropDown);
			this.cbGeneralAccounts.DropDownClosed += new EventHandler(this.cbGeneralAccounts_DropDownClosed);
			this.cbGeneralAccounts.TextChanged += new EventHandler(this.cbGeneralAccounts_TextChanged);
			// 
			// fCOMPTEGBindingSource
			// 
			this.fCOMPTEGBindingSource.DataSource = typeof(F_COMPTEG);
			// 
			// cbInclude
			// 
			this.cbInclude.AutoSize = true;
			this.cbInclude.Location = new Point(6, 99);
			this.cbInclude.Name = "cbInclude";
			this.cbInclude.Size = new Size(154, 17);
			this.cbInclude.TabIndex = 8;
			this.cbInclude.Text = "Inclure les écritures lettrées";
			this.cbInclude.UseVisualStyleBackColor = true;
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
			this.lblPeriodSeparator.Location = new Point(234, 25);
			this.lblPeriodSeparator.Name = "lblPeriodSeparator";
			this.lblPeriodSeparator.Size = new Size(10, 13);
			this.lblPeriodSeparator.TabIndex = 2;
			this.lblPeriodSeparator.Text = "-";
			// 
			// dtpPeriodStart
			// 
			this.dtpPeriodStart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.dtpPeriodStart.Format = DateTimePickerFormat.Short;
			this.dtpPeriodStart.Location = new Point(128, 19);
			this.dtpPeriodStart.Name = "dtpPeriodStart";
			this.dtpPeriodStart.Size = new Size(100, 20);
			this.dtpPeriodStart.TabIndex = 1;
			// 
			// dtpPeriodStop
			// 
			this.dtpPeriodStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.dtpPeriodStop.Format = DateTimePickerFormat.Short;
			this.dtpPeriodStop.Location = new Point(250, 19);
			this.dtpPeriodStop.Name = "dtpPeriodStop";
			this.dtpPeriodStop.Size = new Size(100, 20);
			this.dtpPeriodStop.TabIndex = 3;
			// 
			// gbTaxCodes
			// 
			this.gbTaxCodes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gbTaxCodes.Controls.Add(this.btnProcess);
			this.gbTaxCodes.Controls.Add(this.lblTaxCodesTo);
			this.gbTaxCodes.Controls.Add(this.lblTaxCodesFrom);
			this.gbTaxCodes.Controls.Add(this.cbTaxCodesTo);
			this.gbTaxCodes.Controls.Add(this.cbTaxCodesFrom);
			this.gbTaxCodes.Location = new Point(12, 140);
			this.gbTaxCodes.Name = "gbTaxCodes";
			this.gbTaxCodes.Size = new Size(356, 103);
			this.gbTaxCodes.TabIndex = 1;
			this.gbTaxCodes.TabStop = false;
			this.gbTaxCodes.Text = "Codes taxes";
			// 
			// btnProcess
			// 
			this.btnProcess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.btnProcess.Enabled = false;
			this.btnProcess.Location = new Point(6, 73);
			this.btnProcess.Name = "btnProcess";
			this.btnProcess.Size = new Size(344, 24);
			this.btnProcess.TabIndex = 4;
			this.btnProcess.Text = "&Lancer la réimputation";
			this.btnProcess.Click += new EventHandler(this.btnProcess_Click);
			// 
			// lblTaxCodesTo
			// 
			this.lblTaxCodesTo.AutoSize = true;
			this.lblTaxCodesTo.Location = new Point(6, 49);
			this.lblTaxCodesTo.Name = "lblTaxCodesTo";
			this.lblTaxCodesTo.Size = new Size(90, 13);
			this.lblTaxCodesTo.TabIndex = 2;
			this.lblTaxCodesTo.Text = "Par le code taxe :";
			// 
			// lblTaxCodesFrom
			// 
			this.lblTaxCodesFrom.AutoSize = true;
			this.lblTaxCodesFrom.Location = new Point(6, 22);
			this.lblTaxCodesFrom.Name = "lblTaxCodesFrom";
			this.lblTaxCodesFrom.Size = new Size(116, 13);
			this.lblTaxCodesFrom.TabIndex = 0;
			this.lblTaxCodesFrom.Text = "Code taxe à réimputer :";
			// 
			// cbTaxCodesTo
			// 
			this.cbTaxCodesTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cbTaxCodesTo.DataSource = this.fTAXEToBindingSource;
			this.cbTaxCodesTo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTaxCodesTo.FormattingEnabled = true;
			this.cbTaxCodesTo.Location = new Point(128, 46);
			this.cbTaxCodesTo.Name = "cbTaxCodesTo";
			this.cbTaxCodesTo.Size = new Size(222, 21);
			this.cbTaxCodesTo.TabIndex = 3;
			this.cbTaxCodesTo.SelectedIndexChanged += new EventHandler(this.cbTaxCodesTo_SelectedIndexChanged);
			// 
			// fTAXEToBindingSource
			// 
			this.fTAXEToBindingSource.DataSource = typeof(F_TAXE);
			// 
			// cbTaxCodesFrom
			// 
			this.cbTaxCodesFrom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cbTaxCodesFrom.DataSource = this.fTAXEFromBindingSource;
			this.cbTaxCodesFrom.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbTaxCodesFrom.FormattingEnabled = true;
			this.cbTaxCodesFrom.Location = new Point(128, 19);
			this.cbTaxCodesFrom.Name = "cbTaxCodesFrom";
			this.cbTaxCodesFrom.Size = new Size(222, 21);
			this.cbTaxCodesFrom.TabIndex = 1;
			this.cbTaxCodesFrom.SelectedIndexChanged += new EventHandler(this.cbTaxCodesFrom_SelectedIndexChanged);
			// 
			// fTAXEFromBindingSource
			// 
			this.fTAXEFromBindingSource.DataSource = typeof(F_TAXE);
			// 
			// TaxCodesReallocationForm
			// 
			this.AcceptButton = this.btnProcess;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(380, 285);
			this.Controls.Add(this.gbTaxCodes);
			this.Controls.Add(this.gbAccountingEntries);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "TaxCodesReallocationForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Réimputation des codes taxes";
			this.FormClosing += new FormClosingEventHandler(this.TaxCodesReallocationForm_FormClosing);
			this.Load += new EventHandler(this.TaxCodesReallocationForm_Load);
			this.gbAccountingEntries.ResumeLayout(false);
			this.gbAccountingEntries.PerformLayout();
			((ISupportInitialize)this.fJOURNAUXBindingSource).EndInit();
			((ISupportInitialize)this.fCOMPTEGBindingSource).EndInit();
			this.gbTaxCodes.ResumeLayout(false);
			this.gbTaxCodes.PerformLayout();
			((ISupportInitialize)this.fTAXEToBindingSource).EndInit();
			((ISupportInitialize)this.fTAXEFromBindingSource).EndInit();
			this.ResumeLayout(false);
		}
	}
}
