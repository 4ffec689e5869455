// Stand-in for the Infragistics button of the same name (Infragistics.Win.Misc: ControlBase,
// UltraButton), written from this program's calls: a plain Windows Forms Button that shows the
// image, colours and alignment of its Appearance.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    #region ControlBase

    /// <summary>
    /// Base of the stand-in's buttons: a Button with an Appearance.
    /// </summary>
    public class ControlBase : Button
    {
        #region Fields

        private Appearance _appearance;

        #endregion

        #region Properties

        /// <summary>
        /// Image, colours and alignment of the button; changes made later to the same object are
        /// shown too.
        /// </summary>
        public Appearance Appearance
        {
            get
            {
                if (_appearance == null)
                    Appearance = new Appearance();
                return _appearance;
            }
            set
            {
                if (_appearance != null)
                    _appearance.Changed -= Appearance_Changed;
                _appearance = value;
                if (_appearance != null)
                    _appearance.Changed += Appearance_Changed;
                ApplyAppearance();
            }
        }

        #endregion

        #region Methods

        private void Appearance_Changed(object sender, EventArgs e)
        {
            ApplyAppearance();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ApplyAppearance();
        }

        private void ApplyAppearance()
        {
            if (_appearance == null)
                return;

            Image = _appearance.Image as Image;
            if (!_appearance.BackColor.IsEmpty)
                BackColor = _appearance.BackColor;
            if (!_appearance.ForeColor.IsEmpty)
                ForeColor = _appearance.ForeColor;

            // An image beside a text goes before it; a centred image, or one without text, sits
            // in the middle.
            if ((Image != null) && (_appearance.ImageHAlign != HAlign.Center) && !string.IsNullOrEmpty(Text))
            {
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            else
            {
                ImageAlign = ContentAlignment.MiddleCenter;
                TextImageRelation = TextImageRelation.Overlay;
            }

            switch (_appearance.TextHAlign)
            {
                case HAlign.Left: TextAlign = ContentAlignment.MiddleLeft; break;
                case HAlign.Right: TextAlign = ContentAlignment.MiddleRight; break;
                default: TextAlign = ContentAlignment.MiddleCenter; break;
            }
        }

        #endregion
    }

    #endregion

    #region UltraButton

    /// <summary>
    /// Push button.
    /// </summary>
    public class UltraButton : ControlBase
    {
    }

    #endregion
}
