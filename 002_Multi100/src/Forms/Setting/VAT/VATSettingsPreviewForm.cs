using Microsoft.Reporting.WinForms;
using Multi_100.Classes;
using Multi_100.Classes.VAT;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Multi_100.Forms.Setting.VAT
{
	/// <summary>
	/// Aperçu du rapport d'état des paramètres de TVA.
	/// </summary>
	public partial class VATSettingsPreviewForm : UnMaximizableForm
	{
		/// <summary>
		/// Paramètres de TVA.
		/// </summary>
		private PrintableVATSettings _vatSettings;

		/// <summary>
		/// Initialise une nouvelle instance de la classe <see cref="VATSettingsPreviewForm"/>.
		/// </summary>
		/// <param name="vatSettings">Paramètres de TVA.</param>
		public VATSettingsPreviewForm(PrintableVATSettings vatSettings)
		{
			InitializeComponent();

			// Used in Load for the title and report; it must not be null.
			_vatSettings = vatSettings;
		}

		/// <summary>
		/// Initialise le formulaire.
		/// </summary>
		/// <param name="sender">Objet source de l'évènement.</param>
		/// <param name="e">Paramètres de l'évènement.</param>
		private void VATSettingsPreviewForm_Load(object sender, EventArgs e)
		{
			//Charge l'icône du formulaire
			Icon = Resources.Multi100Icon;

			//Met à jour le titre du formulaire
			Text = string.Format(Text, _vatSettings.Model, _vatSettings.DeclarationCategory, _vatSettings.DeclarationType, _vatSettings.Period);

			//Charge les paramètres d'utilisateur du formulaire
			UserSettings.LoadFormUserSettings(this);

			//Génère le rapport d'état
			GenerateReport();
		}

		/// <summary>
		/// Ferme le formulaire.
		/// </summary>
		/// <param name="sender">Objet source de l'évènement.</param>
		/// <param name="e">Paramètres de l'évènement.</param>
		private void VATSettingsPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Sauvegarde les paramètres d'utilisateurs du formulaire
			UserSettings.SaveFormUserSettings(this);

			//Sauvegarde les nouveaux paramètres d'affichage du rapport d'état
			Settings.Default.LastDisplayMode = vatSettingsReportViewer.DisplayMode;
			// Read while the viewer is still alive; FormClosed disposes it afterwards.
			Settings.Default.LastZoomMode = vatSettingsReportViewer.ZoomMode;
			Settings.Default.LastZoomPercent = vatSettingsReportViewer.ZoomPercent;
		}

		/// <summary>
		/// Finalise le formulaire.
		/// </summary>
		/// <param name="sender">Objet source de l'évènement.</param>
		/// <param name="e">Paramètres de l'évènement.</param>
		private void VATSettingsPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			//Finalise le rapport d'état
			vatSettingsReportViewer.LocalReport.Dispose();
			// Runs after FormClosing has saved the viewer's display settings.
			vatSettingsReportViewer.Dispose();
		}

		/// <summary>
		/// Ferme le formulaire.
		/// </summary>
		/// <param name="sender">Objet source de l'évènement.</param>
		/// <param name="e">Paramètres de l'évènement.</param>
		private void VATSettingsPreviewForm_KeyDown(object sender, KeyEventArgs e)
		{
			//En cas d'appui sur Esc, ferme la fenêtre
			if (e.KeyCode == Keys.Escape)
			{
				// Reached even when the viewer has focus, because KeyPreview is set in the
				// designer.
				Close();
			}
		}

		/// <summary>
		/// Génère le rapport d'état.
		/// </summary>
		private void GenerateReport()
		{
			//Construit les collections de source de données
			BindingSource bindingSourceVATSettings = new BindingSource();
			// Wrapping the single settings object gives the report a one-row list.
			bindingSourceVATSettings.DataSource = _vatSettings;

			ReportDataSource dataSourceVATSettings = new ReportDataSource();
			// Both names must match the dataset names in the embedded report definition.
			dataSourceVATSettings.Name = "VATSettings";
			dataSourceVATSettings.Value = bindingSourceVATSettings;

			ReportDataSource dataSourceBoxesTables = new ReportDataSource();
			dataSourceBoxesTables.Name = "BoxesTables";
			dataSourceBoxesTables.Value = _vatSettings.PrintableBoxesTables;

			//Charge le modèle du rapport d'état
			vatSettingsReportViewer.LocalReport.ReportEmbeddedResource = Resources.ReportVATSettingsString;

			//Prépare le rapport d'état
			vatSettingsReportViewer.LocalReport.DataSources.Add(dataSourceVATSettings);
			vatSettingsReportViewer.LocalReport.DataSources.Add(dataSourceBoxesTables);
			// The report must declare a "Demo" parameter; the value is "True" or "False".
			vatSettingsReportViewer.LocalReport.SetParameters(new ReportParameter("Demo", Program.IsDemo.ToString()));
			// Drops the 9-character "Aperçu : " prefix of the designer title, so the report name
			// is "{0} - {1} - {2} {3}". This count must change with that title.
			vatSettingsReportViewer.LocalReport.DisplayName = Text.Substring(9);

			//Charge les paramètres d'affichage du dernier rapport d'état
			vatSettingsReportViewer.SetDisplayMode(Settings.Default.LastDisplayMode);
			vatSettingsReportViewer.ZoomMode = Settings.Default.LastZoomMode;
			// Only takes effect when the zoom mode is Percent.
			vatSettingsReportViewer.ZoomPercent = Settings.Default.LastZoomPercent;
			vatSettingsReportViewer.RefreshReport();
		}
	}
}
