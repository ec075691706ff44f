// Stand-in for DevExpress (DevExpress.XtraLayout.TableLayoutPanel, DevExpress.XtraEditors.TableLayout): a panel that lays its controls out in the rows and columns it is given.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraEditors.TableLayout
{
    public class ColumnDefinition
    {
        public double Width { get; set; } = 1;
    }

    public class RowDefinition
    {
        public double Height { get; set; } = 1;
    }

    public class TableLayoutDefinitions<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Controls added are placed left to right, row by row, in equal-share cells.</summary>
    public class TableLayoutPanel : System.Windows.Forms.TableLayoutPanel, ISupportInitialize
    {
        public XtraEditors.TableLayout.TableLayoutDefinitions<XtraEditors.TableLayout.ColumnDefinition> Columns { get; } = new XtraEditors.TableLayout.TableLayoutDefinitions<XtraEditors.TableLayout.ColumnDefinition>();
        public XtraEditors.TableLayout.TableLayoutDefinitions<XtraEditors.TableLayout.RowDefinition> Rows { get; } = new XtraEditors.TableLayout.TableLayoutDefinitions<XtraEditors.TableLayout.RowDefinition>();

        public void BeginInit() { }

        public void EndInit()
        {
            ColumnCount = System.Math.Max(1, Columns.Count);
            RowCount = System.Math.Max(1, Rows.Count);
            ColumnStyles.Clear();
            RowStyles.Clear();
            foreach (var c in Columns) ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, (float)c.Width));
            foreach (var r in Rows) RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, (float)r.Height));
        }
    }
}
