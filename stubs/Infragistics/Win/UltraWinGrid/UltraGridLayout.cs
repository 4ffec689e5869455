// Stand-in for the Infragistics grid layout of the same name (Infragistics.Win.UltraWinGrid:
// UltraGridLayout, UltraGridOverride, GroupByBox, BandsCollection), written from this program's
// calls. The settings the Designer files make are kept; the grid applies those a DataGridView can
// show (bands and columns, value lists, selection, editing, colours).

using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    #region UltraGridLayout

    /// <summary>
    /// Layout of a grid: its bands with their columns, its value lists and its settings.
    /// </summary>
    public class UltraGridLayout
    {
        #region Fields

        private readonly UltraGrid _grid;
        private readonly BandsCollection _bands;
        private readonly UltraGridOverride _override = new UltraGridOverride();
        private readonly GroupByBox _groupByBox = new GroupByBox();
        private readonly ValueListsCollection _valueLists = new ValueListsCollection();

        #endregion

        #region Constructors

        internal UltraGridLayout(UltraGrid grid)
        {
            _grid = grid;
            _bands = new BandsCollection(this);
        }

        #endregion

        #region Properties

        public Appearance Appearance { get; set; }

        public BandsCollection Bands
        {
            get { return _bands; }
        }

        /// <summary>
        /// The bands as the Designer files add them.
        /// </summary>
        public BandsCollection BandsSerializer
        {
            get { return _bands; }
        }

        public UIElementBorderStyle BorderStyle { get; set; }

        public DefaultableBoolean CaptionVisible { get; set; }

        public GroupByBox GroupByBox
        {
            get { return _groupByBox; }
        }

        public int MaxColScrollRegions { get; set; }

        public int MaxRowScrollRegions { get; set; }

        public UltraGridOverride Override
        {
            get { return _override; }
        }

        public ScrollBounds ScrollBounds { get; set; }

        public ScrollStyle ScrollStyle { get; set; }

        public ValueListsCollection ValueLists
        {
            get { return _valueLists; }
        }

        public ViewStyleBand ViewStyleBand { get; set; }

        internal UltraGrid Grid
        {
            get { return _grid; }
        }

        #endregion
    }

    #endregion

    #region UltraGridOverride

    /// <summary>
    /// Settings that apply to all the bands of a grid.
    /// </summary>
    public class UltraGridOverride
    {
        #region Properties

        public Appearance ActiveCellAppearance { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public Appearance CardAreaAppearance { get; set; }

        public Appearance CellAppearance { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public int CellPadding { get; set; }

        public FilterUIType FilterUIType { get; set; }

        public Appearance GroupByRowAppearance { get; set; }

        public Appearance HeaderAppearance { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }

        public HeaderStyle HeaderStyle { get; set; }

        public Appearance RowAlternateAppearance { get; set; }

        public Appearance RowAppearance { get; set; }

        public DefaultableBoolean RowSelectors { get; set; }

        public Appearance SelectedRowAppearance { get; set; }

        public SelectType SelectTypeRow { get; set; }

        public Appearance TemplateAddRowAppearance { get; set; }

        #endregion
    }

    #endregion

    #region GroupByBox

    /// <summary>
    /// The group-by box above the grid; kept as set, the stand-in shows none.
    /// </summary>
    public class GroupByBox
    {
        #region Properties

        public Appearance Appearance { get; set; }

        public Appearance BandLabelAppearance { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }

        public bool Hidden { get; set; }

        public Appearance PromptAppearance { get; set; }

        #endregion
    }

    #endregion

    #region BandsCollection

    /// <summary>
    /// Bands of a grid; the first one is the band of the bound list.
    /// </summary>
    public class BandsCollection
    {
        #region Fields

        private readonly UltraGridLayout _layout;
        private readonly List<UltraGridBand> _bands = new List<UltraGridBand>();

        #endregion

        #region Constructors

        internal BandsCollection(UltraGridLayout layout)
        {
            _layout = layout;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Band at index; the first band is made when none was declared.
        /// </summary>
        public UltraGridBand this[int index]
        {
            get
            {
                if ((index == 0) && (_bands.Count == 0))
                    Add(new UltraGridBand(string.Empty, -1));
                return _bands[index];
            }
        }

        #endregion

        #region Methods

        public void Add(UltraGridBand band)
        {
            band.Layout = _layout;
            _bands.Add(band);
        }

        #endregion
    }

    #endregion
}
