/*
 * Edits a VATSettingsDetailVATAnnual2010 for one declaration category and year through nested tab
 * pages of option buttons, text boxes, numeric boxes and date pickers. On Load the title is
 * formatted and FillParameters copies every detail property into its control. btnOK_Click copies
 * the controls back into the same _detail. Nothing else writes to _detail, so closing with Cancel
 * leaves it as it was. Numeric properties use zero to mean "empty": a zero value shows as a blank
 * box, and a blank box is saved as zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Pro.Globalization;
using System.Globalization;
using Multi_100.Properties;

namespace Multi_100.Forms.Report.VAT {
	public partial class VATSettingsDetailVATAnnual2010Dialog : Form {

		/// <summary>
		/// Read only by FillParameters and written only by btnOK_Click.
		/// </summary>
		private VATSettingsDetailVATAnnual2010 _detail;
		private DeclarationCategory _category;
		/// <summary>
		/// Supplies the year for the title, the Case 383 label, the Annexe D column headers and the
		/// date pickers, because the period fields keep only day and month.
		/// </summary>
		private int _year;

		/// <summary>
		/// InitializeComponent runs first so the controls exist. They are filled later, in the Load
		/// handler, not here.
		/// </summary>
		public VATSettingsDetailVATAnnual2010Dialog(VATSettingsDetailVATAnnual2010 detail, DeclarationCategory category, int year) {
			InitializeComponent();
			_detail = detail;
			_category = category;
			_year = year;
		}

		#region Events

		/// <summary>
		/// The order matters: the title must be formatted and AutoScroll set before FillParameters
		/// fills the controls.
		/// </summary>
		private void VATSettingsDetailVATAnnual2010Dialog_Load(object sender, EventArgs e) {
			Icon = Resources.Multi100Icon;

			// The designer title "Paramétrage : {0} - {1}" receives the category title and the
			// year, for example "Paramétrage : <title> - 2010". After this the placeholders are
			// gone, so the formatting works only once.
			Text = string.Format(Text, new DeclarationCategoryString(_category).Title, _year);
			// These three pages hold controls below the page height of 236: gbBox357 starts at
			// y=261, the Annexe D rows reach y=357, and gbBox400To402 ends at y=282. Without
			// scrolling those controls could not be reached.
			tpAnnexeA.AutoScroll = true;
			tpAnnexeD.AutoScroll = true;
			tpAnnexeE.AutoScroll = true;
			FillParameters();
		}

		/// <summary>
		/// The button's DialogResult is OK, so the dialog closes after this handler returns. Each
		/// numeric box goes through decimal.Parse with the current culture, so its text must follow
		/// that culture's number format; an empty box is stored as 0.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			// Both option buttons sit in the same group box, so after a user choice only one of
			// Box204 and Box205 is true.
			_detail.Box204 = rbBox204.Checked;
			_detail.Box205 = rbBox205.Checked;
			_detail.Box206 = tbBox206.Text;

			if (!string.IsNullOrEmpty(tbBox403.Text))
				_detail.Box403 = decimal.Parse(tbBox403.Text);
			else
				_detail.Box403 = 0;

			if (!string.IsNullOrEmpty(tbBox094.Text))
				_detail.Box094 = decimal.Parse(tbBox094.Text);
			else
				_detail.Box094 = 0;

			if (!string.IsNullOrEmpty(tbBox095.Text))
				_detail.Box095 = decimal.Parse(tbBox095.Text);
			else
				_detail.Box095 = 0;

			if (!string.IsNullOrEmpty(tbBox096.Text))
				_detail.Box096 = decimal.Parse(tbBox096.Text);
			else
				_detail.Box096 = 0;

			_detail.Box229 = tbBox229.Text;
			// Only day and month are kept; the year comes from _year when the dialog is reopened.
			// For example, a period from 1 January to 31 December gives Box233=1, Box234=1,
			// Box235=31 and Box236=12.
			_detail.Box233 = dtpStart.Value.Day;
			_detail.Box234 = dtpStart.Value.Month;
			_detail.Box235 = dtpStop.Value.Day;
			_detail.Box236 = dtpStop.Value.Month;

			_detail.Box237 = tbBox237.Text;

			if (!string.IsNullOrEmpty(tbBox108.Text))
				_detail.Box108 = decimal.Parse(tbBox108.Text);
			else
				_detail.Box108 = 0;

			if (!string.IsNullOrEmpty(tbBox109.Text))
				_detail.Box109 = decimal.Parse(tbBox109.Text);
			else
				_detail.Box109 = 0;

			_detail.Box238 = tbBox238.Text;

			_detail.Box264 = tbBox264.Text;
			_detail.Box273 = tbBox273.Text;
			_detail.Box278 = tbBox278.Text;
			_detail.Box318 = tbBox318.Text;
			_detail.Box321 = tbBox321.Text;
			_detail.Box357 = tbBox357.Text;

			if (!string.IsNullOrEmpty(tbBox383.Text))
				_detail.Box383 = decimal.Parse(tbBox383.Text);
			else
				_detail.Box383 = 0;

			if (!string.IsNullOrEmpty(tbBox384.Text))
				_detail.Box384 = decimal.Parse(tbBox384.Text);
			else
				_detail.Box384 = 0;

			_detail.Box387 = tbBox387.Text;

			if (!string.IsNullOrEmpty(tbBox394.Text))
				_detail.Box394 = decimal.Parse(tbBox394.Text);
			else
				_detail.Box394 = 0;

			// Annexe D is read one row at a time, left column then right column. Box156 and Box169
			// share the row at y=19. On the row at y=175, Box396 is the percentage box placed
			// beside Box162 and Box175.
			if (!string.IsNullOrEmpty(tbBox156.Text))
				_detail.Box156 = decimal.Parse(tbBox156.Text);
			else
				_detail.Box156 = 0;

			if (!string.IsNullOrEmpty(tbBox169.Text))
				_detail.Box169 = decimal.Parse(tbBox169.Text);
			else
				_detail.Box169 = 0;

			if (!string.IsNullOrEmpty(tbBox157.Text))
				_detail.Box157 = decimal.Parse(tbBox157.Text);
			else
				_detail.Box157 = 0;

			if (!string.IsNullOrEmpty(tbBox170.Text))
				_detail.Box170 = decimal.Parse(tbBox170.Text);
			else
				_detail.Box170 = 0;

			if (!string.IsNullOrEmpty(tbBox158.Text))
				_detail.Box158 = decimal.Parse(tbBox158.Text);
			else
				_detail.Box158 = 0;

			if (!string.IsNullOrEmpty(tbBox171.Text))
				_detail.Box171 = decimal.Parse(tbBox171.Text);
			else
				_detail.Box171 = 0;

			if (!string.IsNullOrEmpty(tbBox159.Text))
				_detail.Box159 = decimal.Parse(tbBox159.Text);
			else
				_detail.Box159 = 0;

			if (!string.IsNullOrEmpty(tbBox172.Text))
				_detail.Box172 = decimal.Parse(tbBox172.Text);
			else
				_detail.Box172 = 0;

			if (!string.IsNullOrEmpty(tbBox160.Text))
				_detail.Box160 = decimal.Parse(tbBox160.Text);
			else
				_detail.Box160 = 0;

			if (!string.IsNullOrEmpty(tbBox173.Text))
				_detail.Box173 = decimal.Parse(tbBox173.Text);
			else
				_detail.Box173 = 0;

			if (!string.IsNullOrEmpty(tbBox161.Text))
				_detail.Box161 = decimal.Parse(tbBox161.Text);
			else
				_detail.Box161 = 0;

			if (!string.IsNullOrEmpty(tbBox174.Text))
				_detail.Box174 = decimal.Parse(tbBox174.Text);
			else
				_detail.Box174 = 0;

			if (!string.IsNullOrEmpty(tbBox396.Text))
				_detail.Box396 = decimal.Parse(tbBox396.Text);
			else
				_detail.Box396 = 0;

			if (!string.IsNullOrEmpty(tbBox162.Text))
				_detail.Box162 = decimal.Parse(tbBox162.Text);
			else
				_detail.Box162 = 0;

			if (!string.IsNullOrEmpty(tbBox175.Text))
				_detail.Box175 = decimal.Parse(tbBox175.Text);
			else
				_detail.Box175 = 0;

			if (!string.IsNullOrEmpty(tbBox200.Text))
				_detail.Box200 = decimal.Parse(tbBox200.Text);
			else
				_detail.Box200 = 0;

			if (!string.IsNullOrEmpty(tbBox201.Text))
				_detail.Box201 = decimal.Parse(tbBox201.Text);
			else
				_detail.Box201 = 0;

			if (!string.IsNullOrEmpty(tbBox164.Text))
				_detail.Box164 = decimal.Parse(tbBox164.Text);
			else
				_detail.Box164 = 0;

			if (!string.IsNullOrEmpty(tbBox177.Text))
				_detail.Box177 = decimal.Parse(tbBox177.Text);
			else
				_detail.Box177 = 0;

			if (!string.IsNullOrEmpty(tbBox165.Text))
				_detail.Box165 = decimal.Parse(tbBox165.Text);
			else
				_detail.Box165 = 0;

			if (!string.IsNullOrEmpty(tbBox178.Text))
				_detail.Box178 = decimal.Parse(tbBox178.Text);
			else
				_detail.Box178 = 0;

			if (!string.IsNullOrEmpty(tbBox167.Text))
				_detail.Box167 = decimal.Parse(tbBox167.Text);
			else
				_detail.Box167 = 0;

			if (!string.IsNullOrEmpty(tbBox180.Text))
				_detail.Box180 = decimal.Parse(tbBox180.Text);
			else
				_detail.Box180 = 0;

			if (!string.IsNullOrEmpty(tbBox116.Text))
				_detail.Box116 = decimal.Parse(tbBox116.Text);
			else
				_detail.Box116 = 0;

			if (!string.IsNullOrEmpty(tbBox117.Text))
				_detail.Box117 = decimal.Parse(tbBox117.Text);
			else
				_detail.Box117 = 0;

			if (!string.IsNullOrEmpty(tbBox118.Text))
				_detail.Box118 = decimal.Parse(tbBox118.Text);
			else
				_detail.Box118 = 0;

			if (!string.IsNullOrEmpty(tbBox119.Text))
				_detail.Box119 = decimal.Parse(tbBox119.Text);
			else
				_detail.Box119 = 0;

			if (!string.IsNullOrEmpty(tbBox120.Text))
				_detail.Box120 = decimal.Parse(tbBox120.Text);
			else
				_detail.Box120 = 0;

			if (!string.IsNullOrEmpty(tbBox121.Text))
				_detail.Box121 = decimal.Parse(tbBox121.Text);
			else
				_detail.Box121 = 0;

			// Annexe E name and address texts are copied unchanged, limited to 255 characters by
			// MaxLength.
			_detail.Box397 = tbBox397.Text;
			_detail.Box398 = tbBox398.Text;
			_detail.Box399 = tbBox399.Text;
			_detail.Box400 = tbBox400.Text;
			_detail.Box401 = tbBox401.Text;
			_detail.Box402 = tbBox402.Text;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Sets the year-dependent labels first and then mirrors btnOK_Click field by field, so
		/// each property the OK handler saves is shown here.
		/// </summary>
		private void FillParameters() {
			var startDate = DateUtils.GetStartOfYear(_year);
			var stopDate = DateUtils.GetEndOfYear(_year);

			// The label text comes from a resource format string filled with _year. This replaces
			// the designer text "{0}".
			lblBox383.Text = string.Format(Resources.VATAnnual2010Box383Format, _year);

			// An explicit pattern with the invariant culture gives day.month.year with dots
			// whatever the user's culture is. The result overwrites the designer texts "01.01.{0}"
			// and "31.12.{0}".
			lblAnnexeDDateStart.Text = startDate.ToString("dd.MM.yyyy", DateTimeFormatInfo.InvariantInfo);
			lblAnnexeDDateStop.Text = stopDate.ToString("dd.MM.yyyy", DateTimeFormatInfo.InvariantInfo);

			rbBox204.Checked = _detail.Box204;
			rbBox205.Checked = _detail.Box205;
			tbBox206.Text = _detail.Box206;

			// decimal.ToString uses the current culture, the same culture decimal.Parse uses in
			// btnOK_Click, so a saved value reloads to the same text.
			if (_detail.Box403 != 0)
				tbBox403.Text = _detail.Box403.ToString();
			else
				tbBox403.Text = null;

			if (_detail.Box094 != 0)
				tbBox094.Text = _detail.Box094.ToString();
			else
				tbBox094.Text = null;

			if (_detail.Box095 != 0)
				tbBox095.Text = _detail.Box095.ToString();
			else
				tbBox095.Text = null;

			if (_detail.Box096 != 0)
				tbBox096.Text = _detail.Box096.ToString();
			else
				tbBox096.Text = null;

			tbBox229.Text = _detail.Box229;

			// The DateTime constructor throws when a stored day or month is out of range. Examples
			// are a month of 0 in a detail that has never been saved, or 29 February when _year is
			// not a leap year. The catch then resets both pickers to the year bounds, even if the
			// start date was valid.
			try {
				dtpStart.Value = new DateTime(_year, _detail.Box234, _detail.Box233);
				dtpStop.Value = new DateTime(_year, _detail.Box236, _detail.Box235);
			} catch {
				dtpStart.Value = DateUtils.GetStartOfYear(_year);
				dtpStop.Value = DateUtils.GetEndOfYear(_year);
			}

			tbBox237.Text = _detail.Box237;

			if (_detail.Box108 != 0)
				tbBox108.Text = _detail.Box108.ToString();
			else
				tbBox108.Text = null;

			if (_detail.Box109 != 0)
				tbBox109.Text = _detail.Box109.ToString();
			else
				tbBox109.Text = null;
			
			tbBox238.Text = _detail.Box238;
			
			// Annexe A free-text sections, saved back one for one by btnOK_Click.
			tbBox264.Text = _detail.Box264;
			tbBox273.Text = _detail.Box273;
			tbBox278.Text = _detail.Box278;
			tbBox318.Text = _detail.Box318;
			tbBox321.Text = _detail.Box321;
			tbBox357.Text = _detail.Box357;
			
			if (_detail.Box383 != 0)
				tbBox383.Text = _detail.Box383.ToString();
			else
				tbBox383.Text = null;

			if (_detail.Box384 != 0)
				tbBox384.Text = _detail.Box384.ToString();
			else
				tbBox384.Text = null;
			
			tbBox387.Text = _detail.Box387;
			
			if (_detail.Box394 != 0)
				tbBox394.Text = _detail.Box394.ToString();
			else
				tbBox394.Text = null;

			// Annexe D boxes are filled in the same row-by-row order that btnOK_Click uses to read
			// them.
			if (_detail.Box156 != 0)
				tbBox156.Text = _detail.Box156.ToString();
			else
				tbBox156.Text = null;

			if (_detail.Box169 != 0)
				tbBox169.Text = _detail.Box169.ToString();
			else
				tbBox169.Text = null;

			if (_detail.Box157 != 0)
				tbBox157.Text = _detail.Box157.ToString();
			else
				tbBox157.Text = null;

			if (_detail.Box170 != 0)
				tbBox170.Text = _detail.Box170.ToString();
			else
				tbBox170.Text = null;

			if (_detail.Box158 != 0)
				tbBox158.Text = _detail.Box158.ToString();
			else
				tbBox158.Text = null;

			if (_detail.Box171 != 0)
				tbBox171.Text = _detail.Box171.ToString();
			else
				tbBox171.Text = null;

			if (_detail.Box159 != 0)
				tbBox159.Text = _detail.Box159.ToString();
			else
				tbBox159.Text = null;

			if (_detail.Box172 != 0)
				tbBox172.Text = _detail.Box172.ToString();
			else
				tbBox172.Text = null;

			if (_detail.Box160 != 0)
				tbBox160.Text = _detail.Box160.ToString();
			else
				tbBox160.Text = null;

			if (_detail.Box173 != 0)
				tbBox173.Text = _detail.Box173.ToString();
			else
				tbBox173.Text = null;

			if (_detail.Box161 != 0)
				tbBox161.Text = _detail.Box161.ToString();
			else
				tbBox161.Text = null;

			if (_detail.Box174 != 0)
				tbBox174.Text = _detail.Box174.ToString();
			else
				tbBox174.Text = null;

			if (_detail.Box396 != 0)
				tbBox396.Text = _detail.Box396.ToString();
			else
				tbBox396.Text = null;

			if (_detail.Box162 != 0)
				tbBox162.Text = _detail.Box162.ToString();
			else
				tbBox162.Text = null;
			
			if (_detail.Box175 != 0)
				tbBox175.Text = _detail.Box175.ToString();
			else
				tbBox175.Text = null;

			if (_detail.Box200 != 0)
				tbBox200.Text = _detail.Box200.ToString();
			else
				tbBox200.Text = null;

			if (_detail.Box201 != 0)
				tbBox201.Text = _detail.Box201.ToString();
			else
				tbBox201.Text = null;
			
			if (_detail.Box164 != 0)
				tbBox164.Text = _detail.Box164.ToString();
			else
				tbBox164.Text = null;

			if (_detail.Box177 != 0)
				tbBox177.Text = _detail.Box177.ToString();
			else
				tbBox177.Text = null;

			if (_detail.Box165 != 0)
				tbBox165.Text = _detail.Box165.ToString();
			else
				tbBox165.Text = null;
			
			if (_detail.Box178 != 0)
				tbBox178.Text = _detail.Box178.ToString();
			else
				tbBox178.Text = null;

			if (_detail.Box167 != 0)
				tbBox167.Text = _detail.Box167.ToString();
			else
				tbBox167.Text = null;

			if (_detail.Box180 != 0)
				tbBox180.Text = _detail.Box180.ToString();
			else
				tbBox180.Text = null;
			
			if (_detail.Box116 != 0)
				tbBox116.Text = _detail.Box116.ToString();
			else
				tbBox116.Text = null;

			if (_detail.Box117 != 0)
				tbBox117.Text = _detail.Box117.ToString();
			else
				tbBox117.Text = null;

			if (_detail.Box118 != 0)
				tbBox118.Text = _detail.Box118.ToString();
			else
				tbBox118.Text = null;

			if (_detail.Box119 != 0)
				tbBox119.Text = _detail.Box119.ToString();
			else
				tbBox119.Text = null;

			if (_detail.Box120 != 0)
				tbBox120.Text = _detail.Box120.ToString();
			else
				tbBox120.Text = null;

			if (_detail.Box121 != 0)
				tbBox121.Text = _detail.Box121.ToString();
			else
				tbBox121.Text = null;

			// Annexe E: Box397 to Box399 are the accountant's name and two address lines, and
			// Box400 to Box402 are the landlord's, following their group box labels.
			tbBox397.Text = _detail.Box397;
			tbBox398.Text = _detail.Box398;
			tbBox399.Text = _detail.Box399;
			tbBox400.Text = _detail.Box400;
			tbBox401.Text = _detail.Box401;
			tbBox402.Text = _detail.Box402;
		}

		#endregion
	}
}
