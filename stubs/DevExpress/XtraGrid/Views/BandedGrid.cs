// Stand-in for DevExpress (DevExpress.XtraGrid.Views.BandedGrid): a banded view is a GridView; bands only group column headers.
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : Grid.GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
    public class AdvBandedGridView : BandedGridView { }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int ColVIndex { get; set; }
        public int RowIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; } = new GridBandCollection();
    }
    public class OptionsBand { public bool FixedWidth { get; set; } public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; public bool ShowCaption { get; set; } = true; public bool AllowHotTrack { get; set; } = true; public bool AllowPress { get; set; } = true; }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        /// <summary>
        /// Adding a column here only points its OwnerBand at this band: the column stays in any
        /// other band's Columns, and removing it leaves OwnerBand set. In DevExpress a column
        /// belongs to one band at a time.
        /// </summary>
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBand = band; base.InsertItem(index, item); }
    }
}
