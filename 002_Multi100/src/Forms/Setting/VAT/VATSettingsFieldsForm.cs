/*
 * Edits one box of the VAT settings file for a model and period, as a checkbox, a text field or a
 * numeric field depending on the box type. The constructor takes the model, category, type and
 * period from the parent settings form, loads the settings file and finds the matching box. Load
 * builds the title, shows the panel that matches the box type and fills it from the box. OK
 * reloads the file, writes the edited value into the box found there, saves the file, asks the MDI
 * parent to refresh its VAT settings views and closes. Window settings are loaded on Load and
 * saved on FormClosing through UserSettings.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;

using Pro;
using Pro.Data;
using Pro.Sage;

using Multi_100.Classes;
using Multi_100.UserControls;
using Multi_100.Enums;


using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;



#endregion

namespace Multi_100.Forms.Setting.VAT
{
    public partial class VATSettingsFieldsForm : Form
    {
        #region Variables

        /// <summary>
        /// View mode turns the dialog read-only in Load; any other mode leaves the value editable.
        /// </summary>
        private FormOpenMode _mode;

        // Model.
        private string _model;

        // Categorie de la déclaration
        private DeclarationCategory _category;

        // Type de déclaration
        private DeclarationType _type;

        // Période de la déclaration.
        private Period _period;

        // Paramètres TVA.
        private VATSettings _settings;

        // Cellule du document.
        private Box _box;

        #endregion
      
        #region Constructor

        /// <summary>
        /// The box argument is only a lookup key: _box ends up as the instance that FindBox returns
        /// from the freshly loaded settings, not the object passed in.
        /// </summary>
        public VATSettingsFieldsForm(VATSettingsForm parentForm, Box box, FormOpenMode mode)
        {
            InitializeComponent();

            _mode = mode;

            _model = parentForm.Model;
            _category = parentForm.DeclarationCategory;
            _type = parentForm.DeclarationType;
            _period = parentForm.Period;

            // The file name comes from the period's FileName through a resource format; Save
            // builds it the same way, so it reads and writes the same file.
            _settings = VATSettings.Deserialize(_model, string.Format(Properties.Resources.VATSettingsFileNameFormat, _period.FileName));

            _box = _settings.FindBox(box);
        }

        #endregion

        #region Properties

        public string Model
        {
            get
            {
                return _model;
            }
        }

        public DeclarationCategory DeclarationCategory
        {
            get
            {
                return _category;
            }
        }

        public DeclarationType DeclarationType
        {
            get
            {
                return _type;
            }
        }

        public Period Period
        {
            get
            {
                return _period;
            }
        }

        public Box Box
        {
            get
            {
                return _box;
            }
        }

        #endregion

        #region Events

        private void VATSettingsFieldsForm_Load(object sender, EventArgs e)
        {
            Icon = Properties.Resources.Multi100Icon;

            // The designer title holds the placeholders {0} to {4}, filled here with the box
            // label, the model, the category title, the type title and the period. Text is
            // formatted in place, so the placeholders are gone after the first Load.
            this.Text = string.Format(this.Text, string.Format(Properties.Resources.VATSettingsBoxFormat, _box.Id), _model, new DeclarationCategoryString(_category).Title, new DeclarationTypeString(_category, _type).Title, _period.ToString());

            // User settings
            UserSettings.LoadFormUserSettings(this);


            // Read-only display: the value group is disabled, OK is hidden and Cancel is
            // relabelled as Close with its own image.
            if (_mode == FormOpenMode.View)
            {
                gbValue.Enabled = false;

                btnOK.Visible = false;

                btnCancel.Text = Properties.Resources.ButtonCloseString;
                btnCancel.Appearance.Image = Properties.Resources.CloseImage;
            }

            gbValue.Text = string.Format(Properties.Resources.VATSettingsBoxFormat, _box.Id);


            // Used only to measure description widths so that a description too long for its
            // control can be shortened below.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle);

            bool bIsLongText = false;
            string strDescription = _box.Description;

            switch (_box.Type)
            {
                case DataType.CheckField:
                    pnlCheckField.Visible = true;
                    pnlNumericField.Visible = false;
                    pnlTextField.Visible = false;

                    // A description at least as wide as the checkbox is cut one character at a
                    // time until it fits. For example, with the checkbox at 308 pixels, characters
                    // are removed until the text plus "..." measures 306 or less, because width +
                    // 1 must be below 308. The same scheme is repeated for the two label cases.
                    if (g.MeasureString(_box.Description, cbValue.Font).ToSize().Width >= cbValue.Width)
                    {
                        bIsLongText = true;

                        while (g.MeasureString(strDescription + "...", cbValue.Font).ToSize().Width + 1 >= cbValue.Width)
                        {
                            strDescription = strDescription.Remove(strDescription.Length - 1);
                        }
                    }

                    if (bIsLongText)
                    {
                        cbValue.Text = strDescription + "...";
                    }
                    else
                    {
                        cbValue.Text = _box.Description;
                    }



                    // CheckField is shown as stored, whether or not CheckFieldSpecified is set.
                    cbValue.Checked = _box.CheckField;

                    break;

                case DataType.NumericField:
                    pnlCheckField.Visible = false;
                    pnlNumericField.Visible = true;
                    pnlTextField.Visible = false;

                    if (g.MeasureString(_box.Description, lblNumericField.Font).ToSize().Width >= lblNumericField.Width)
                    {
                        bIsLongText = true;

                        while (g.MeasureString(strDescription + "...", lblNumericField.Font).ToSize().Width + 1 >= lblNumericField.Width)
                        {
                            strDescription = strDescription.Remove(strDescription.Length - 1);
                        }
                    }

                    if (bIsLongText)
                    {
                        lblNumericField.Text = strDescription + "...";
                    }
                    else
                    {
                        lblNumericField.Text = _box.Description;
                    }



                    // With no numeric value specified, the numeric box is left empty instead of
                    // showing zero.
                    if (_box.NumericFieldSpecified)
                    {
                        tbNumericField.Text = _box.NumericField.ToString();
                    }

                    break;

                case DataType.TextField:
                    pnlCheckField.Visible = false;
                    pnlNumericField.Visible = false;
                    pnlTextField.Visible = true;

                    if (g.MeasureString(_box.Description, lblTextField.Font).ToSize().Width >= lblTextField.Width)
                    {
                        bIsLongText = true;

                        while (g.MeasureString(strDescription + "...", lblTextField.Font).ToSize().Width + 1 >= lblTextField.Width)
                        {
                            strDescription = strDescription.Remove(strDescription.Length - 1);
                        }
                    }

                    if (bIsLongText)
                    {
                        lblTextField.Text = strDescription + "...";
                    }
                    else
                    {
                        lblTextField.Text = _box.Description;
                    }



                    tbTextField.Text = _box.TextField;

                    break;
            }
        }

        /// <summary>
        /// Runs on every close, whether by OK, Cancel or the window button.
        /// </summary>
        private void VATSettingsFieldsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // User settings
            UserSettings.SaveFormUserSettings(this);
        }

        /// <summary>
        /// The form closes and other forms are refreshed only when Save succeeds; on failure it
        /// stays open with the user's input.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ((MainForm)this.MdiParent).RefreshForms(RefreshType.VATSettings);

                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The file is read again instead of reusing the copy loaded in the constructor. Only this
        /// box's value is overwritten, so anything else written to the file since the form opened
        /// is kept. If the box is no longer found, the file is written back unchanged and Save
        /// still returns true.
        /// </summary>
        private bool Save()
        {
            bool bReturn = false;

            try
            {
                _settings = VATSettings.Deserialize(_model, string.Format(Properties.Resources.VATSettingsFileNameFormat, _period.FileName));

                Box box = _settings.FindBox(_box);

                if (box != null)
                {
                    switch (box.Type)
                    {
                        case DataType.CheckField:
                            // Marks the check value as present, in the same way that
                            // NumericFieldSpecified is handled below.
                            if (!box.CheckFieldSpecified)
                            {
                                box.CheckFieldSpecified = true;
                            }

                            box.CheckField = cbValue.Checked;

                            break;

                        case DataType.NumericField:
                            // Empty text clears the stored value instead of saving zero. Text that
                            // decimal.Parse rejects under the current culture throws an exception,
                            // which the catch below reports.
                            if (string.IsNullOrEmpty(tbNumericField.Text))
                            {
                                box.NumericFieldSpecified = false;
                            }
                            else
                            {
                                box.NumericFieldSpecified = true;
                                box.NumericField = decimal.Parse(tbNumericField.Text);
                            }

                            break;

                        case DataType.TextField:
                            box.TextField = tbTextField.Text;

                            break;
                    }
                }

                // The whole settings object is written back, whether or not a box was found.
                VATSettings.Serialize(_settings, _model, string.Format(Properties.Resources.VATSettingsFileNameFormat, _period.FileName));


                bReturn = true;
            }
            catch (Exception e)
            {
                // Any failure while reading, parsing or writing is shown to the user, and false
                // keeps the dialog open.
                bReturn = false;
                Program.ShowExceptions(this, e);
            }

            return bReturn;
        }

        #endregion
    }
}
