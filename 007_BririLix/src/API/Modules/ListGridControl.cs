/*
 * Wraps a read-only DevExpress grid with Edit and Delete buttons that only raise events, leaving
 * the work to the hosting screen, which reads the focused row to act on it. Data is bound through
 * Init the first time and through RefreshGridView afterwards. The remaining methods offer Excel
 * export through a save dialog and saving or restoring the view layout as XML.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BririLix.API.Modules
{
    /// <summary>
    /// The grid of the newer API list screens: shows the records, raises EditClick / DeleteClick from
    /// its Düzenle / Sil buttons and FocusedRowChanged when another row is chosen, exports to Excel and
    /// keeps the user's layout.
    /// </summary>
    public class ListGridControl : XtraUserControl
    {
        public GridControl gridControlData;
        public GridView gridViewData;

        public event EventHandler EditClick;
        public event EventHandler DeleteClick;
        public event EventHandler FocusedRowChanged;

        public ListGridControl()
        {
            gridControlData = new GridControl { Dock = DockStyle.Fill };
            gridViewData = new GridView(gridControlData);
            // Cells can't be edited in place; changes go through whatever handles EditClick.
            gridViewData.OptionsBehavior.Editable = false;
            gridControlData.MainView = gridViewData;
            // The event is re-raised with this control as sender, so handlers need not know about
            // the inner view.
            gridViewData.FocusedRowChanged += (s, e) => FocusedRowChanged?.Invoke(this, e);

            var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            var btnEdit = new SimpleButton { Text = "Düzenle", Width = 90 };
            btnEdit.Click += (s, e) => EditClick?.Invoke(this, e);
            var btnDelete = new SimpleButton { Text = "Sil", Width = 90 };
            btnDelete.Click += (s, e) => DeleteClick?.Invoke(this, e);
            panelButtons.Controls.Add(btnEdit);
            panelButtons.Controls.Add(btnDelete);

            Controls.Add(gridControlData);
            // The panel is added after the grid so the button strip docks to the top first and the
            // grid fills the rest.
            Controls.Add(panelButtons);
        }

        /// <summary>
        /// The form argument is not used; columns are fitted to their content only here, not on
        /// later refreshes.
        /// </summary>
        public void Init(Form form, object data)
        {
            RefreshGridView(data);
            gridViewData.BestFitColumns();
        }

        public void RefreshGridView(object data)
        {
            gridControlData.DataSource = data;
            gridControlData.RefreshDataSource();
        }

        public object GetFocusedRow()
        {
            return gridViewData.GetFocusedRow();
        }

        public void ExportToXls()
        {
            Export("Excel 97-2003 (*.xls)|*.xls", gridControlData.ExportToXls);
        }

        public void ExportToXlsx()
        {
            Export("Excel (*.xlsx)|*.xlsx", gridControlData.ExportToXlsx);
        }

        /// <summary>
        /// Writes the file only when the user confirms the dialog; cancelling exports nothing.
        /// </summary>
        private void Export(string filter, Action<string> export)
        {
            using (var dialog = new SaveFileDialog { Filter = filter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    export(dialog.FileName);
            }
        }

        public void SaveLayoutToXml(string fileName)
        {
            gridViewData.SaveLayoutToXml(fileName);
        }

        public void RestoreLayoutFromXml(string fileName)
        {
            gridViewData.RestoreLayoutFromXml(fileName);
        }
    }
}
