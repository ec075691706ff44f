/*
 * Shows records in a read-only grid under a strip of four buttons, and leaves every action to the
 * hosting screen through events. The screen calls Init once to load the grid and size its columns,
 * and RefreshGridView after each change. It reads the current record through GetFocusedRow.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BririLix.UserControl
{
    /// <summary>
    /// The list part of the API card screens: a grid of the records with Yeni / Düzenle / Sil / Yenile
    /// buttons; the screen does the work in the AddClick, EditClick, DeleteClick and RefreshClick events.
    /// </summary>
    public class UC_List : XtraUserControl
    {
        public GridControl gridControlData;
        public GridView gridViewData;
        private readonly FlowLayoutPanel panelButtons;
        private readonly SimpleButton btnAdd;

        public event EventHandler AddClick;
        public event EventHandler EditClick;
        public event EventHandler DeleteClick;
        public event EventHandler RefreshClick;

        public UC_List()
        {
            gridControlData = new GridControl { Dock = DockStyle.Fill };
            gridViewData = new GridView(gridControlData);
            gridViewData.OptionsBehavior.Editable = false;
            gridControlData.MainView = gridViewData;
            // Passes mouse-up clicks inside the grid to this control's own MouseUp handlers.
            gridControlData.MouseUp += (s, e) => OnMouseUp(e);

            panelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            // Every event is raised with this control as sender, not the button. Only the Yeni
            // button is kept, so ShowAddButton can hide it.
            btnAdd = Button("Yeni", (s, e) => AddClick?.Invoke(this, e));
            Button("Düzenle", (s, e) => EditClick?.Invoke(this, e));
            Button("Sil", (s, e) => DeleteClick?.Invoke(this, e));
            Button("Yenile", (s, e) => RefreshClick?.Invoke(this, e));

            Controls.Add(gridControlData);
            // The panel is added last so WinForms docks it to the top first. The grid then fills
            // what is left; in the other order the grid would cover the panel.
            Controls.Add(panelButtons);
        }

        /// <summary>
        /// Buttons appear left to right in the order of these calls.
        /// </summary>
        private SimpleButton Button(string text, EventHandler click)
        {
            var b = new SimpleButton { Text = text, Width = 90 };
            b.Click += click;
            panelButtons.Controls.Add(b);
            return b;
        }

        /// <summary>Fills the grid the first time; menuno is the screen's menu number.</summary>
        public void Init(int menuno, Form form, object data)
        {
            Tag = menuno;
            RefreshGridView(data);
            // Columns are fitted only here, not on later refreshes.
            gridViewData.BestFitColumns();
        }

        public void RefreshGridView(object data)
        {
            gridControlData.DataSource = data;
            // Re-reads the source even when the same object is passed again, so changes made in
            // place still appear.
            gridControlData.RefreshDataSource();
        }

        public object GetFocusedRow()
        {
            return gridViewData.GetFocusedRow();
        }

        public int GridViewFocusedRowHandle()
        {
            return gridViewData.FocusedRowHandle;
        }

        public void GridViewRefreshEditor(bool updateValue)
        {
            gridViewData.RefreshEditor(updateValue);
        }

        public void ShowAddButton(bool show)
        {
            btnAdd.Visible = show;
        }
    }
}
