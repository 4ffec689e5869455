// Stand-in for the Infragistics Appearance and FontData classes of the same names
// (Infragistics.Win), written from this program's calls. The properties the Designer files set are
// kept as plain properties; the controls of the stand-in apply the colours, the image, the
// alignment and the bold font that they can show.

using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// Colours, image, alignment and font of a control or of a grid element.
    /// </summary>
    public class Appearance
    {
        #region Fields

        private Color _backColor = Color.Empty;
        private Color _backColor2 = Color.Empty;
        private Color _borderColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private object _image;
        private HAlign _imageHAlign = HAlign.Default;
        private HAlign _textHAlign = HAlign.Default;
        private GradientStyle _backGradientStyle = GradientStyle.Default;
        private GradientAlignment _backGradientAlignment = GradientAlignment.Default;
        private TextTrimming _textTrimming = TextTrimming.Default;
        private readonly FontData _fontData;

        #endregion

        #region Constructors

        public Appearance()
        {
            _fontData = new FontData(this);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised when a property changes, so that the control showing the appearance applies it.
        /// </summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Properties

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; OnChanged(); }
        }

        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; OnChanged(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; OnChanged(); }
        }

        /// <summary>
        /// The image: an Image (the Designer files and forms give resource bitmaps).
        /// </summary>
        public object Image
        {
            get { return _image; }
            set { _image = value; OnChanged(); }
        }

        public HAlign ImageHAlign
        {
            get { return _imageHAlign; }
            set { _imageHAlign = value; OnChanged(); }
        }

        /// <summary>
        /// Horizontal alignment of the text, given by name ("Left", "Center", "Right").
        /// </summary>
        public string TextHAlignAsString
        {
            get { return _textHAlign.ToString(); }
            set
            {
                HAlign align;
                _textHAlign = Enum.TryParse(value, true, out align) ? align : HAlign.Default;
                OnChanged();
            }
        }

        internal HAlign TextHAlign
        {
            get { return _textHAlign; }
        }

        public GradientStyle BackGradientStyle
        {
            get { return _backGradientStyle; }
            set { _backGradientStyle = value; OnChanged(); }
        }

        public GradientAlignment BackGradientAlignment
        {
            get { return _backGradientAlignment; }
            set { _backGradientAlignment = value; OnChanged(); }
        }

        public TextTrimming TextTrimming
        {
            get { return _textTrimming; }
            set { _textTrimming = value; OnChanged(); }
        }

        public FontData FontData
        {
            get { return _fontData; }
        }

        #endregion
    }

    /// <summary>
    /// Font settings of an appearance.
    /// </summary>
    public class FontData
    {
        #region Fields

        private readonly Appearance _owner;
        private DefaultableBoolean _bold = DefaultableBoolean.Default;

        #endregion

        #region Constructors

        internal FontData(Appearance owner)
        {
            _owner = owner;
        }

        #endregion

        #region Properties

        public DefaultableBoolean Bold
        {
            get { return _bold; }
            set { _bold = value; _owner.OnChanged(); }
        }

        #endregion
    }
}
