/*
 * Edits the eTVA identification settings in a dialog. The constructor loads the stored settings
 * into _settings, and Load copies them into the text boxes. OK first validates the mandatory
 * fields, then writes the values back and serializes them, and closes only if both steps succeed.
 * Window user settings are restored on Load and saved on FormClosing. The read-only "LU" box
 * beside the VAT number is display only and is never read or saved.
 */
using System;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.XSD.Settings.eTVA.IdentificationSettings;

namespace Multi_100.Forms.Setting.eTVA
{
    public partial class ETVAIdentificationForm : Form
    {
        #region Variables

        /// <summary>
        /// Null when Deserialize returns nothing; Save then creates a fresh instance, and later
        /// saves in this dialog reuse that same object.
        /// </summary>
        private IdentificationSettings _settings;

        #endregion

        #region Constructeur
        public ETVAIdentificationForm()
        {
            InitializeComponent();
            _settings = IdentificationSettings.Deserialize();
        }
        #endregion

        #region Evènements

        private void ETVAIdentificationForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.Multi100Icon;
            // FormClosing saves these settings again on every close path: OK, Cancel, Escape and
            // the title bar.
            UserSettings.LoadFormUserSettings(this);
            FillFields();
        }

        private void ETVAIdentificationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so Save runs only after every mandatory field passes, and a
            // failed save leaves the dialog open with the input intact.
            if (CheckFields() && Save())
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// With no settings loaded, every box keeps its empty designer default.
        /// </summary>
        private void FillFields()
        {
            if (_settings != null)
            {
                tbFileReference.Text = _settings.FileReference;
                tbAuthenticationCode.Text = _settings.AuthenticationCode;
                tbMatriculeNumber.Text = _settings.MatriculeNumber;
                tbVATNumber.Text = _settings.VATNumber;
                tbDesignation.Text = _settings.Designation;
                tbTelephone.Text = _settings.Telephone;
            }
        }

        /// <summary>
        /// Checks the fields in on-screen order and stops at the first blank one (null, empty or
        /// whitespace only), naming it in the message and focusing it. The name is the label minus
        /// its last two characters, " :", so "N° TVA :" becomes "N° TVA". Telephone is not checked,
        /// so it is optional.
        /// </summary>
        private bool CheckFields()
        {
            bool ok = true;

            if (string.IsNullOrWhiteSpace(tbFileReference.Text))
            {
                MessageBox.Show(this,
                                string.Format(Properties.Resources.ErrorFieldMandatoryFormat, lblFileReference.Text.Substring(0, lblFileReference.Text.Length - 2)),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                tbFileReference.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(tbAuthenticationCode.Text))
            {
                MessageBox.Show(this,
                                string.Format(Properties.Resources.ErrorFieldMandatoryFormat, lblAuthenticationCode.Text.Substring(0, lblAuthenticationCode.Text.Length - 2)),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                tbAuthenticationCode.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(tbMatriculeNumber.Text))
            {
                MessageBox.Show(this,
                                string.Format(Properties.Resources.ErrorFieldMandatoryFormat, lblMatriculeNumber.Text.Substring(0, lblMatriculeNumber.Text.Length - 2)),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                tbMatriculeNumber.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(tbVATNumber.Text))
            {
                MessageBox.Show(this,
                                string.Format(Properties.Resources.ErrorFieldMandatoryFormat, lblVATNumber.Text.Substring(0, lblVATNumber.Text.Length - 2)),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                tbVATNumber.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(tbDesignation.Text))
            {
                MessageBox.Show(this,
                                string.Format(Properties.Resources.ErrorFieldMandatoryFormat, lblDesignation.Text.Substring(0, lblDesignation.Text.Length - 2)),
                                Application.ProductName,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
                tbDesignation.Focus();
                return false;
            }

            // Reached only when all five checks pass, so this is always true here.
            return ok;
        }

        private bool Save()
        {
            bool ok = false;

            if (_settings == null)
            {
                _settings = new IdentificationSettings();
            }

            // Values are stored exactly as typed, without trimming. Their lengths are capped only
            // by the designer MaxLength values: 5 for the file reference, 13 for the matricule and
            // 8 for the VAT number.
            _settings.FileReference = tbFileReference.Text;
            _settings.AuthenticationCode = tbAuthenticationCode.Text;
            _settings.MatriculeNumber = tbMatriculeNumber.Text;
            _settings.VATNumber = tbVATNumber.Text;
            _settings.Designation = tbDesignation.Text;

            // An empty telephone is stored as null, while whitespace-only text is kept as typed.
            if (!String.IsNullOrEmpty(tbTelephone.Text))
            {
                _settings.Telephone = tbTelephone.Text;
            }
            else
            {
                _settings.Telephone = null;
            }

            // A serialization error is shown through Program.ShowExceptions and becomes false, so
            // OK does not close the dialog, though _settings already holds the new values.
            try
            {
                IdentificationSettings.Serialize(_settings);
                ok = true;
            }
            catch (Exception ex)
            {
                ok = false;
                Program.ShowExceptions(this, ex);
            }

            return ok;
        }

        #endregion
    }
}
