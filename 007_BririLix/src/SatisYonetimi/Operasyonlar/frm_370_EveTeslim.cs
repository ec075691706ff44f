/*
 * Loads home-delivery orders from the model, shows them on one tab and derives a cargo-order list
 * from the same rows on a second tab. Both lists are bound directly as grid data sources, so
 * ticking the IsSelect checkbox writes straight into the order objects, which are later sent whole
 * to the model's Update. Refresh must run before selection or transfer has anything to act on, and
 * it replaces both list instances, which is why each grid is rebound afterwards. Each grid can be
 * exported to Excel, and one right-click popup serves both grids for copying a cell.
 */
using Utilities = TeldaRia.Utilities;
using Tools = BririLix.Sistem.Tools;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using ZallaNix.SatisYonetimi.Operasyonlar;
using TeldaRia;
using BririLix.SharedForms;
using BririLix.Sistem;
using Newtonsoft.Json;
using DevExpress.Export;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.Images;

namespace BririLix.SatisYonetimi.Operasyonlar
{
    public partial class frm_370_EveTeslim : RibbonForm
    {
        /// <summary>
        /// Bound to the first grid; holds each row's IsSelect flag as the user edits it.
        /// </summary>
        List<mdl_370_EveTeslim.EveTeslimOrder> _dataEveTeslimOrders;
        /// <summary>
        /// Built from the orders on each refresh, one cargo row per order.
        /// </summary>
        List<mdl_370_EveTeslim.KargoOrder> _dataKargoOrders;
        BririLix.Sistem.Tools _tl;
        mdl_370_EveTeslim _mdl;
        /// <summary>
        /// Shared by both grids; shown on right-click over a row cell.
        /// </summary>
        PopupMenu _popupMenu;

        public frm_370_EveTeslim()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_370_EveTeslim(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataEveTeslimOrders = new List<mdl_370_EveTeslim.EveTeslimOrder>();
            gridControlEveTeslimOrders.DataSource = _dataEveTeslimOrders;
            // Columns are generated from the element type's properties even though the list is
            // empty, so the column names used below exist before any data arrives.
            gridViewEveTeslimOrders.PopulateColumns();
            gridViewEveTeslimOrders.BestFitColumns();
            _dataKargoOrders = new List<mdl_370_EveTeslim.KargoOrder>();
            gridControlKargoOrders.DataSource = _dataKargoOrders;
            gridViewKargoOrders.PopulateColumns();
            gridViewKargoOrders.BestFitColumns();
            // Every column starts read-only; only IsSelect is reopened below so the checkbox is
            // the single editable cell.
            for (int i = 0; i < gridViewKargoOrders.Columns.Count; i++)
            {
                gridViewKargoOrders.Columns[i].OptionsColumn.AllowEdit = false;
            }

            for (int i = 0; i < gridViewEveTeslimOrders.Columns.Count; i++)
            {
                gridViewEveTeslimOrders.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // Looked up by property name, so renaming IsSelect or Id in the model type breaks
            // these lines.
            gridViewEveTeslimOrders.Columns["IsSelect"].OptionsColumn.AllowEdit = true;
            // A Count summary counts rows, not ticked rows, so the footer shows how many orders
            // are listed.
            gridViewEveTeslimOrders.Columns["IsSelect"].Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "IsSelect", "{0}"));
            gridViewKargoOrders.Columns["Id"].Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", "{0}"));

            // The popup needs a BarManager tied to this form to host its item.
            DevExpress.XtraBars.BarManager manager = new DevExpress.XtraBars.BarManager();
            manager.Form = this;
            _popupMenu = new PopupMenu(manager);
            DevExpress.XtraBars.BarButtonItem copyItem = new DevExpress.XtraBars.BarButtonItem(manager, "Kopyala");
            copyItem.ImageOptions.Image = ImageResourceCache.Default.GetImage("office2013/edit/copy_16x16.png");
            copyItem.ItemClick += CopyItem_ItemClick;
            _popupMenu.AddItem(copyItem);
        }

        private void CopyItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GridView gridView = null;
                // The one copy item serves both grids, so the target grid is chosen from the
                // visible tab.
                if (xtraTabControl1.SelectedTabPage == pageEveTeslimOrder)
                {
                    gridView = gridControlEveTeslimOrders.FocusedView as GridView;
                }
                else if (xtraTabControl1.SelectedTabPage == pageKargoOrder)
                {
                    gridView = gridControlKargoOrders.FocusedView as GridView;
                }

                if (gridView != null)
                {
                    // Copies the formatted text of the focused cell, as shown on screen.
                    string copyValue = gridView.GetFocusedDisplayText();
                    Clipboard.SetText(copyValue);
                }
            }
            catch (Exception)
            {

            }
        }

        void RefreshGridEveTeslimOrder()
        {
            // Clearing the source first forces the grid to rebind to the new list instance set by
            // a refresh.
            gridControlEveTeslimOrders.DataSource = null;
            gridControlEveTeslimOrders.DataSource = _dataEveTeslimOrders;
            gridViewEveTeslimOrders.BestFitColumns();
        }

        void RefreshGridKargoOrder()
        {
            gridControlKargoOrders.DataSource = null;
            gridControlKargoOrders.DataSource = _dataKargoOrders;
            gridViewKargoOrders.BestFitColumns();
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog _sv = new SaveFileDialog();
                _sv.Filter = "Excel|*.xlsx";
                if (_sv.ShowDialog() == DialogResult.OK)
                {

                    // WYSIWYG exports the view as displayed, so active filters and column order
                    // carry into the file.
                    var exportOptions = new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                    exportOptions.SheetName = "DEMO YAZILIM";

                    // Turning off AutoWidth keeps the column widths from the screen instead of
                    // fitting them to a page.
                    gridViewEveTeslimOrders.OptionsPrint.AutoWidth = false;
                    gridViewEveTeslimOrders.ExportToXlsx(_sv.FileName, exportOptions);
                    DialogResult cevap = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (cevap == DialogResult.Yes)
                    {
                        // Opens the file with whatever program the system associates with .xlsx.
                        System.Diagnostics.Process.Start(_sv.FileName);
                    }
                }

                _sv.Dispose();

            }
            catch (Exception)
            {

            }
        }

        private void btnKargoXlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog _sv = new SaveFileDialog();
            _sv.Filter = "Excel|*.xlsx";
            if (_sv.ShowDialog() == DialogResult.OK)
            {
                var exportOptions = new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG };
                exportOptions.SheetName = "DEMO YAZILIM";

                gridViewKargoOrders.OptionsPrint.AutoWidth = false;
                gridViewKargoOrders.ExportToXlsx(_sv.FileName, exportOptions);
                DialogResult cevap = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (cevap == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(_sv.FileName);
                }
            }

            _sv.Dispose();
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Every exit path below closes the loading indicator, including the warning return
                // and the catch.
                Loading.Show(Utilities.Oturum.o, this);

                _dataEveTeslimOrders = new List<mdl_370_EveTeslim.EveTeslimOrder>();
                // On success Sonuc carries the orders as a JSON array; on failure it carries the
                // message shown to the user.
                DefaultReturn dr = _mdl.GetAll();
                if (!dr.Basarili)
                {
                    Loading.Close();
                    _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                    return;
                }

                _dataEveTeslimOrders = JsonConvert.DeserializeObject<List<mdl_370_EveTeslim.EveTeslimOrder>>(dr.Sonuc);

                _dataKargoOrders = new List<mdl_370_EveTeslim.KargoOrder>();
                // Copies the customer and address fields, and Id and OrderCode, so each cargo row
                // can be matched back to its order; Description always starts empty.
                foreach (var item in _dataEveTeslimOrders)
                {
                    _dataKargoOrders.Add(new mdl_370_EveTeslim.KargoOrder
                    {
                        CustomerName1 = item.CustomerName1,
                        CustomerPhone1 = item.CustomerPhone1,
                        CustomerPhone2 = item.CustomerPhone2,
                        CustomerSurname1 = item.CustomerSurname1,
                        DeliveryAddress1 = item.DeliveryAddress1,
                        DeliveryCityName = item.DeliveryCityName,
                        DeliveryDistrictName = item.DeliveryDistrictName,
                        Description = string.Empty,
                        OrderCode = item.OrderCode,
                        Id = item.Id,
                    });
                }

                // Both grids are rebound because the list fields now point to new instances.
                RefreshGridEveTeslimOrder();
                RefreshGridKargoOrder();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnselectall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a checkbox still in edit mode before values are overwritten.
            gridViewEveTeslimOrders.PostEditor();
            // RowCount counts rows left visible by the auto-filter row, so with 10 orders filtered
            // down to 3, only those 3 are ticked.
            for (int i = 0; i < gridViewEveTeslimOrders.RowCount; i++)
            {
                gridViewEveTeslimOrders.SetRowCellValue(i, "IsSelect", true);
            }
        }

        private void btnRemoveAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewEveTeslimOrders.PostEditor();
            // Same visible-rows rule as select-all: filtered-out rows keep their IsSelect value.
            for (int i = 0; i < gridViewEveTeslimOrders.RowCount; i++)
            {
                gridViewEveTeslimOrders.SetRowCellValue(i, "IsSelect", false);
            }
        }

        private void btnTransferred_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit so the last click is seen by the check below.
                gridViewEveTeslimOrders.PostEditor();
                // Reads the bound list directly, so a row ticked on screen is already reflected
                // here.
                var isControl = _dataEveTeslimOrders.Any(x => x.IsSelect);
                if (!isControl)
                {
                    _tl.ShowWarningMessage(this, Text, "Satır Seçiniz!");
                    return;
                }

                // Passes the whole list, ticked and unticked rows alike; the model receives each
                // row's IsSelect flag.
                var dr = _mdl.Update(_dataEveTeslimOrders);
                if (!dr.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, dr.Sonuc);
                    return;
                }

                // Success is reported only after Update returns Basarili.
                _tl.ShowAddMessage(this, Text, Tools.IlemTipi.Islemsiz);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void gridViewEveTeslimOrders_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only for a right-click that lands on a data cell, not on headers, the
            // filter row or empty space.
            if (e.Button == MouseButtons.Right)
            {
                GridView view = gridControlEveTeslimOrders.FocusedView as GridView;
                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Cursor.Position);
                }
            }
        }

        private void gridViewKargoOrders_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Mirrors the first grid's handler; which grid's cell is copied is decided later
                // by the selected tab.
                GridView view = gridControlKargoOrders.FocusedView as GridView;
                if (view != null && view.CalcHitInfo(e.Location).InRowCell)
                {
                    _popupMenu.ShowPopup(Cursor.Position);
                }
            }
        }
    }
}
