// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridLayout: the grid's display settings, its bands and the
// shared appearances and value lists.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            Override = new UltraGridOverride();
            Appearances = new AppearancesCollection();
            ValueLists = new ValueListsCollection();
            GroupByBox = new GroupByBox();
            RowScrollRegions = new RowScrollRegionsCollection(this);
            UIElement = new UltraGridUIElement(this);
        }

        public UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsCollection BandsSerializer => Bands;
        public UltraGridOverride Override { get; }
        public AppearancesCollection Appearances { get; }
        public ValueListsCollection ValueLists { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public GroupByBox GroupByBox { get; }
        public RowScrollRegionsCollection RowScrollRegions { get; }
        public UltraGridUIElement UIElement { get; }
        public RowsCollection Rows => Grid.Rows;

        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int MaxColScrollRegions { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxBandDepth { get; set; } = 100;
        public ViewStyle ViewStyle { get; set; } = ViewStyle.MultiBand;
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public bool UseFixedHeaders { get; set; }

        private AutoFitStyle autoFitStyle;
        public AutoFitStyle AutoFitStyle
        {
            get { return autoFitStyle; }
            set { autoFitStyle = value; Grid.OnLayoutChanged(); }
        }

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType)
        {
            foreach (UltraGridBand band in Bands)
                foreach (UltraGridColumn column in band.Columns)
                    if (sizeHiddenColumns || !column.Hidden)
                        column.PerformAutoResize(autoSizeType);
        }

        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader) =>
            PerformAutoResizeColumns(sizeHiddenColumns, autoSizeType);
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; } = -1;
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public DefaultableBoolean SelectedAppearancesEnabled { get; set; }
        public DefaultableBoolean ActiveAppearancesEnabled { get; set; }
        public DefaultableBoolean FixHeadersOnRight { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowAddNew { get; set; }
        public RowSizing RowSizing { get; set; }
        public int DefaultRowHeight { get; set; }
        public int MinRowHeight { get; set; }
        public TipStyle TipStyleCell { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public Appearance SelectedCellAppearance { get; set; } = new Appearance();
        public Appearance HotTrackCellAppearance { get; set; } = new Appearance();
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class BandsCollection : IEnumerable
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;

        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

        public int Count => bands.Count;

        /// <summary>Band 0 always stands, so a layout read before binding still has its band.</summary>
        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && bands.Count == 0) Add(new UltraGridBand("Band 0", -1));
                return bands[index];
            }
        }

        public UltraGridBand this[string key] => bands.FirstOrDefault(item => item.Key == key);

        public void Add(UltraGridBand band)
        {
            band.Layout = layout;
            band.Index = bands.Count;
            bands.Add(band);
        }

        public IEnumerator GetEnumerator()
        {
            if (bands.Count == 0) { var band = this[0]; }
            return bands.GetEnumerator();
        }
    }

    public class RowScrollRegionsCollection : IEnumerable
    {
        private readonly UltraGridLayout layout;
        private readonly RowScrollRegion region;

        internal RowScrollRegionsCollection(UltraGridLayout layout) { this.layout = layout; region = new RowScrollRegion(layout); }

        public int Count => 1;
        public RowScrollRegion this[int index] => region;
        public IEnumerator GetEnumerator() { yield return region; }
    }

    public class RowScrollRegion
    {
        private readonly UltraGridLayout layout;

        internal RowScrollRegion(UltraGridLayout layout) { this.layout = layout; }

        public void Scroll(RowScrollAction action) => layout.Grid.ScrollRows(action);
        public void ScrollRowIntoView(UltraGridRow row) => layout.Grid.ScrollRowIntoView(row);
        /// <summary>Index of the first shown row.</summary>
        public int ScrollPosition { get => layout.Grid.RowScrollPosition; set => layout.Grid.RowScrollPosition = value; }
    }
}
