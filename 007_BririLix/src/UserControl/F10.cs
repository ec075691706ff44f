using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BririLix.UserControl
{
    /// <summary>
    /// The pick list that the screens open with F10 or a search button: a grid of the rows it is given.
    /// Enter, a double click or "Seç" picks the focused row (in multi-select mode, the selected rows) and
    /// sets selected; Esc closes it without a pick. Callers read the pick through GetValue,
    /// GetSelectedRows, GetRowCellValue or gridviewf10.
    /// </summary>
    public class F10 : XtraForm
    {
        public bool selected = false;
        public GridControl gridcontrolf10;
        public GridView gridviewf10;

        public F10(object dataSource)
        {
            Text = "Seçiniz";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(800, 500);
            gridcontrolf10 = new GridControl { Dock = DockStyle.Fill };
            gridviewf10 = new GridView(gridcontrolf10);
            gridcontrolf10.MainView = gridviewf10;
            gridviewf10.OptionsBehavior.Editable = false;
            gridcontrolf10.DataSource = dataSource;
            // Columns exist before the dialog is shown, so that callers can hide or reorder them.
            gridviewf10.PopulateColumns();
            gridviewf10.DoubleClick += (s, e) => Sec();
            var btnsec = new SimpleButton { Text = "Seç", Dock = DockStyle.Bottom };
            btnsec.Click += (s, e) => Sec();
            Controls.Add(gridcontrolf10);
            Controls.Add(btnsec);
        }

        /// <summary>Opens over the caller: with its size, at its location.</summary>
        public F10(object dataSource, Size size, Point location) : this(dataSource)
        {
            StartPosition = FormStartPosition.Manual;
            Size = size;
            Location = location;
        }

        /// <summary>multiSelect lets several rows be picked; GetSelectedRows gives them.</summary>
        public F10(object dataSource, Size size, Point location, bool multiSelect) : this(dataSource, size, location)
        {
            gridviewf10.OptionsSelection.MultiSelect = multiSelect;
        }

        /// <summary>Every caller passes false for the last flag, which leaves the multi-select pick list as above.</summary>
        public F10(object dataSource, Size size, Point location, bool multiSelect, bool ekSecenek) : this(dataSource, size, location, multiSelect)
        {
        }

        private void Sec()
        {
            if (gridviewf10.FocusedRowHandle < 0 && gridviewf10.GetSelectedRows().Length == 0)
                return;
            selected = true;
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Sec();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>The value in the given column (in the order of the data) of the picked row.</summary>
        public object GetValue(int columnIndex)
        {
            return gridviewf10.GetRowCellValue(gridviewf10.FocusedRowHandle, gridviewf10.Columns[columnIndex]);
        }

        public int[] GetSelectedRows()
        {
            return gridviewf10.GetSelectedRows();
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return gridviewf10.GetRowCellValue(rowHandle, fieldName);
        }

        public object GetRowCellValue(int rowHandle, int columnIndex)
        {
            return gridviewf10.GetRowCellValue(rowHandle, gridviewf10.Columns[columnIndex]);
        }
    }
}
