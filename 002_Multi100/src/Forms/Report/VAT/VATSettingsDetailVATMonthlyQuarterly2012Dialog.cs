using System;
using System.Windows.Forms;

using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Forms.Report.VAT
{
    public partial class VATSettingsDetailVATMonthlyQuarterly2012Dialog : Form
    {
        #region Variables

        /// <summary>
        /// This object is edited in place and written only on OK. Cancel has no handler and leaves
        /// it unchanged.
        /// </summary>
        VATSettingsDetailVATMonthlyQuarterly2012 _detail;

        DeclarationCategory _category;

        DeclarationType _type;

        #endregion

        #region Constructors

        public VATSettingsDetailVATMonthlyQuarterly2012Dialog(VATSettingsDetailVATMonthlyQuarterly2012 detail, DeclarationCategory category, DeclarationType type, int period, int year)
        {
            this.InitializeComponent();

            // VATSettingsDetailVATMonthlyQuarterly2012
            this._detail = detail;

            // DeclarationCategory
            this._category = category;

            // DeclarationType
            this._type = type;

            // int
            this._period = period;

            // int
            this._year = year;
        }

        #endregion

        #region Events

        // Chargement du formulaire
        private void VATSettingsVATMonthlyQuarterly2012Dialog_Load(object sender, EventArgs e)
        {
            // Icone du formulaire
            this.Icon = Multi_100.Properties.Resources.Multi100Icon;
            
            // Affichage des paramètres de la déclaration dans le titre
            String declarationPeriodTitle = String.Empty;
            // For any other type the period title stays empty and the title shows only the
            // category and year.
            switch (this._type)
            {
                case DeclarationType.Monthly:
                    declarationPeriodTitle = new DeclarationPeriodString((Pro.Globalization.Month)this._period).Title;
                    break;
                case DeclarationType.Quarterly:
                    declarationPeriodTitle = new DeclarationPeriodString((Pro.Globalization.Quarter)this._period).Title;
                    break;
            }
            // The designer sets Text to a format with three placeholders: {0} takes the category
            // title, {1} the period title and {2} the year. Adding a fourth placeholder would
            // throw here.
            this.Text = String.Format(this.Text, new DeclarationCategoryString(this._category).Title, declarationPeriodTitle, this._year);

            // Chargement des paramètres
            this.FillParameters();
        }

        // Clic sur le bouton OK
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Enregistrement des paramètres
            this._detail.Box01 = this.rbBox01.Checked;
            // Box01 and Box02 are radio buttons in one group, so checking one in FillParameters
            // unchecks the other. If both are false in _detail, neither is checked and both are
            // saved as false. In the boxes below, an empty text is saved as 0, and FillParameters
            // shows 0 as empty, so zero round-trips as a blank field.
            this._detail.Box02 = this.rbBox02.Checked;

            // Case 84 - Chiffre d'affaires imposable (hors TVA)
            if (!String.IsNullOrEmpty(this.tbBox84.Text))
                this._detail.Box84 = Decimal.Parse(this.tbBox84.Text);
            else
                this._detail.Box84 = 0;

            // Cases 418 - % de droit à récupération
            if (!String.IsNullOrEmpty(this.tbBox418.Text))
                this._detail.Box418 = Decimal.Parse(this.tbBox418.Text);
            else
                this._detail.Box418 = 0;

            // Case 29 - Montant de TVA non déductible par enregistrement
            if (!String.IsNullOrEmpty(this.tbBox29.Text))
                this._detail.Box29 = Decimal.Parse(this.tbBox29.Text);
            else
                this._detail.Box29 = 0;

            // Case 30 - Montant de TVA non déductible proportionnelle
            if (!String.IsNullOrEmpty(this.tbBox30.Text))
                this._detail.Box30 = Decimal.Parse(this.tbBox30.Text);
            else
                this._detail.Box30 = 0;
        }

        #endregion

        #region Procédures

        // Chargement des paramètres
        private void FillParameters()
        {
            // Case 01 - Ventes
            this.rbBox01.Checked = this._detail.Box01;

            // Case 02 - Recettes
            this.rbBox02.Checked = this._detail.Box02;

            // Case 84 - Chiffre d'affaires imposable (hors TVA)
            if (this._detail.Box84 != 0)
                this.tbBox84.Text = this._detail.Box84.ToString();
            else
                this.tbBox84.Text = null;

            // Cases 418 - % de droit à récupération
            if (this._detail.Box418 != 0)
                this.tbBox418.Text = this._detail.Box418.ToString();
            else
                this.tbBox418.Text = null;

            // Case 29 - Montant de TVA non déductible par enregistrement
            if (this._detail.Box29 != 0)
                this.tbBox29.Text = this._detail.Box29.ToString();
            else
                this.tbBox29.Text = null;

            // Case 30 - Montant de TVA non déductible proportionnelle
            if (this._detail.Box30 != 0)
                this.tbBox30.Text = this._detail.Box30.ToString();
            else
                this.tbBox30.Text = null;
        }

        #endregion

        #region Champs

        /// <summary>
        /// A month or quarter number depending on _type. It is cast to the enum with no range
        /// check.
        /// </summary>
        private int _period;

        private int _year;

        #endregion
    }
}
