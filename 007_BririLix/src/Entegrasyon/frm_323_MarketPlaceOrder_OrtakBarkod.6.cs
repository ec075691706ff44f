/*
 * Event handlers for a marketplace order form: splitting one order into packages, picking a
 * printer, bulk-selecting rows in the multi-line grids, showing filtered results, saving and
 * deleting grid layouts, and loading a stock-out list for a date range. The handlers work on
 * in-memory lists that are bound to grids, such as _ds, _dsPaket, _dsCokluSatir,
 * _dsCokluOzetSatir, _dsOzet and _dsSonuc. Most handlers first call PostEditor so that a
 * half-finished cell edit is written to its bound object before the lists are read. Rows are
 * marked through their sec flag. The save and delete layout handlers for the same grid build the
 * same file path, so a delete removes exactly the file that a save wrote.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Reel.Core.Utilities.Results;
using TeldaRia;
using static ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void btnTekliSiparisPaketBol_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits a pending checkbox edit, so the sec flags read below match what the user
            // sees.
            gridViewMarketOrder.PostEditor();
            // Emptied first, so lines from an earlier selection do not stay in the package list.
            _dsPaket.Clear();
            // Only a selection of more than one order stops here. With no order selected, control
            // goes to the else branch, _dsPaket stays empty and the dock panel still opens.
            if (_ds.Where(x=> x.sec).Count() > 1)
            {
                _tl.MesajGoster(this.Text,"Paket Bölme İşlemi İçin Bir Siparis Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                foreach (MarketPlaceOrderOrtakBarkod item in _ds.Where(x=> x.sec))
                {
                    // Each selected line becomes one Paket that carries its line id, SKU, quantity
                    // and product name. YeniMiktar starts at 0.
                    _dsPaket.Add(new Paket() {OrderLineId=item.ItemId ,StokKodu=item.MerchantSku,Miktar=item.Quantity, Stok=item.ProductName, YeniMiktar=0});
                }

                dockPaketBöl.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        /// <summary>
        /// Lists the installed printers in a one-column table, shows them in a modal F10 dialog and
        /// puts the chosen name on btnYazici. The text is left unchanged if the dialog closes
        /// without a selection.
        /// </summary>
        private void Yazici()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Yazıcı");

            foreach (var item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                table.Rows.Add(item.ToString());
            }

            UserControl.F10 frmMasterDetail = new UserControl.F10(table, this.Size, this.Location);
            // Closes the loading overlay that btnYazici_ButtonClick opened, before the modal
            // dialog takes over the UI thread.
            SharedForms.Loading.Close();
            frmMasterDetail.ShowDialog();
            if (frmMasterDetail.selected)
            {
                btnYazici.Text = Tools.getstring(frmMasterDetail.GetValue(0));
            }
            // Forms shown with ShowDialog are not disposed when they close, so the dialog is
            // released here.
            frmMasterDetail.Dispose();
        }

        private void btnYazici_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Yazici();
            }
            catch (Exception ex)
            {
                // Yazici may throw before it closes the overlay, so the overlay is closed here as
                // well. The form is disabled while the error text is shown.
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Before the editor opens, flips the sec flag on every line in _dsCokluSatir that has the
        /// same OrderNumber and PackageNumber as the focused row. For example, if the focused row
        /// is unchecked and its package has 3 lines, all 3 lines become selected. The grids are
        /// then refreshed.
        /// </summary>
        private void gridViewCokluSatir_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            GridView View = sender as GridView;
            string OrderNumber = Tools.getstring(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["OrderNumber"]));
            string PackageNumber = Tools.getstring(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["PackageNumber"]));
            bool sec = Tools.getbool(gridViewCokluSatir.GetFocusedRowCellValue(gridViewCokluSatir.Columns["sec"]));

            // A line must match on both fields. Lines of the same order that belong to another
            // package keep their flag.
            foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == OrderNumber & x.PackageNumber == PackageNumber))
            {
                item.sec = !sec;
            }

            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler,_dsCokluOzet,_dsCokluOzetSatir);
        }

        /// <summary>
        /// Selects the orders of the first 20 visible grid rows. On the pageCokluOzet tab it uses
        /// gridView2 with _dsCokluOzetSatir; otherwise it uses gridViewCokluSatir with
        /// _dsCokluSatir.
        /// </summary>
        private void btnSec20li_ItemClick(object sender, ItemClickEventArgs e)
        {
            int i = 0;

            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                // An exception quietly ends the loop. Orders already marked stay marked, and the
                // grid is refreshed either way.
                try
                {
                    for (int ii = 0; ii < gridView2.RowCount; ii++)
                    {
                        MarketPlaceOrderOrtakBarkod satir = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(ii);

                        // The counter goes up once per grid row, not once per distinct order. If
                        // two visible rows share an order number, they use up two of the 20
                        // places.
                        i += 1;

                        // Every line of the row's order is marked, including lines that the grid's
                        // filter hides.
                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.OrderNumber == satir.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        // The check comes after the marking, so exactly 20 rows are handled, or
                        // fewer if the grid has fewer rows.
                        if (i == 20)
                            break;
                    }


                }
                catch
                {
                }

                gridView2.RefreshData();
            }
            else
            {
                // The non-summary branch has no try block, so an exception here goes to the
                // caller.
                gridViewCokluSatir.PostEditor();
                for (int ii = 0; ii < gridViewCokluSatir.RowCount; ii++)
                {
                    MarketPlaceOrderOrtakBarkod satir = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(ii);

                    i += 1;

                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == satir.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (i == 20)
                        break;
                }

                gridViewCokluSatir.RefreshData();


            }
        }

        /// <summary>
        /// Finds details across the visible summary rows. A row qualifies when its Cargo contains
        /// the txtCargo text, ignoring case. Inside such a row, a detail is marked when its
        /// CargoProviderName contains the same text and its Quantity equals clcMiktar. For example,
        /// with the text "yurt" and a quantity of 2, a row whose Cargo is "YURTICI" qualifies, and
        /// only its details with Quantity 2 are marked.
        /// </summary>
        private void btnFilitreliSonucGöster_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dsSonuc.Clear();

            // Clears every earlier mark first, so _dsSonuc holds only the matches from this run.
            foreach (var item in _dsOzet)
            {
                foreach (var itemd in item.Detay)
                {
                    itemd.sec = false;
                }
            }

            for (int i = 0; i < gridViewOzet.RowCount; i++)
            {
                Ozet row = (Ozet)gridViewOzet.GetRow(i);

                // An empty txtCargo matches every row and every detail, which leaves the quantity
                // as the only filter.
                if (row.Cargo.ToUpper().Contains(txtCargo.Text.ToUpper()))
                {
                    string xxx = "";
                    foreach (var item in row.Detay.Where(x => x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper()) & x.Quantity == clcMiktar.Value))
                    {
                        item.sec = true;
                        xxx = item.MerchantSku;
                    }

                    gridViewOzet.FocusedRowHandle = i;
                    // The handler is called directly with null arguments. This way it runs even
                    // when row i was already focused and setting FocusedRowHandle raised no event.
                    gridViewOzet_FocusedRowChanged(null, null);

                    if (row.Detay.Where(x => x.sec).Count() > 0)
                        _dsSonuc.AddRange(row.Detay.Where(x => x.sec).ToList());
                }
            }

            // The collected details are shown in an F10 dialog. Unlike in Yazici, this dialog is
            // not disposed afterwards.
            UserControl.F10 frmMasterDetail = new UserControl.F10((object)_dsSonuc);
            SharedForms.Loading.Close();
            frmMasterDetail.ShowDialog();
        }

        /// <summary>
        /// Works the same way as btnSec20li_ItemClick, with a limit of 50 grid rows.
        /// </summary>
        private void btnSec50li_ItemClick(object sender, ItemClickEventArgs e)
        {
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int ii = 0; ii < gridView2.RowCount; ii++)
                    {
                        MarketPlaceOrderOrtakBarkod satir = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(ii);

                        i += 1;

                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.OrderNumber == satir.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        if (i == 50)
                            break;
                    }


                }
                catch
                {
                }

                gridView2.RefreshData();

            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int ii = 0; ii < gridViewCokluSatir.RowCount; ii++)
                {
                    MarketPlaceOrderOrtakBarkod satir = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(ii);

                    i += 1;

                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == satir.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (i == 50)
                        break;
                }

                gridViewCokluSatir.RefreshData();

                

            }
        }

        /// <summary>
        /// Works the same way as btnSec20li_ItemClick, with a limit of 100 grid rows.
        /// </summary>
        private void btnSec100lü_ItemClick(object sender, ItemClickEventArgs e)
        {
            int i = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                gridView2.PostEditor();
                try
                {
                    for (int ii = 0; ii < gridView2.RowCount; ii++)
                    {
                        MarketPlaceOrderOrtakBarkod satir = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(ii);

                        i += 1;

                        foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluOzetSatir.Where(x => x.OrderNumber == satir.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        if (i == 100)
                            break;
                    }


                }
                catch
                {
                }

                gridView2.RefreshData();

            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int ii = 0; ii < gridViewCokluSatir.RowCount; ii++)
                {
                    MarketPlaceOrderOrtakBarkod satir = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(ii);

                    i += 1;

                    foreach (MarketPlaceOrderOrtakBarkod item in _dsCokluSatir.Where(x => x.OrderNumber == satir.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (i == 100)
                        break;
                }

                gridViewCokluSatir.RefreshData();
            }
        }

        private void btnSecHepsi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Yes marks every item in _dsCokluSatir, including rows that the grid filter hides. No
            // marks only the rows the grid currently shows. For example, with 300 lines and a
            // filter that shows 40, Yes selects 300 and No selects 40.
            DialogResult result = XtraMessageBox.Show("Tüm Satirlar Seçilsi Mı?" + Environment.NewLine, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result.Equals(DialogResult.Yes))
            {


                foreach (var item in _dsCokluSatir)
                {
                    item.sec = true;
                }

                gridViewCokluSatir.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    // SetRowCellValue writes through the view, so filtering and sorting apply. Row
                    // handle i follows the visible order.
                    gridViewCokluSatir.SetRowCellValue(i,"sec",true);
                }
            }
        }

        private void btnCokluTersi_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
            {
                // Inverts the flag of each visible row only. Rows hidden by a filter keep their
                // flag.
                gridViewCokluSatir.SetRowCellValue(i, "sec", Tools.getbool(gridViewCokluSatir.GetRowCellValue(i, "sec")) == true ? false : true );
            }
        }

        private void btnHicBiriCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridViewCokluSatir.PostEditor();
            for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
            {
                gridViewCokluSatir.SetRowCellValue(i, "sec",false);
            }
        }

        private void btngorunumkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The path is the layout folder, then "\323_", the user id, "_", the view name and
                // ".xml". For user 5 and gridViewMarketOrder, the file name is
                // "323_5_gridViewMarketOrder.xml".
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + @"_" + Utilities.Oturum.o.session.userid.ToString() + @"_" + gridViewMarketOrder.Name + @".xml";

                gridViewMarketOrder.SaveLayoutToXml(filename);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {
            }
        }

        private void btngorunumSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + @"_" + Utilities.Oturum.o.session.userid.ToString() + @"_" + gridViewMarketOrder.Name + @".xml";

                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btngorunumkaydetCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The same naming scheme is used with gridViewCokluSatir, so each grid and user
                // has its own layout file.
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + @"_" + Utilities.Oturum.o.session.userid.ToString() + @"_" + gridViewCokluSatir.Name + @".xml";

                gridViewCokluSatir.SaveLayoutToXml(filename);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedilmiştir.");
            }
            catch (Exception ex)
            {
            }
        }

        private void btngorunumSilCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                string filename = Utilities.Oturum.o.session.folderpath.LayOutFolder + @"\" + 323.ToString() + @"_" + Utilities.Oturum.o.session.userid.ToString() + @"_" + gridViewCokluSatir.Name + @".xml";

                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the stocks that were issued between the two dates and shows them in
        /// gridControlCikis. On failure it shows the returned message and leaves the grid
        /// unchanged.
        /// </summary>
        private void btnCikisYapilanlar_ItemClick(object sender, ItemClickEventArgs e)
        {
            IDataResult<List<StokCikis>> cikanlar;
            try
            {
                // The .Date calls drop the time of day, so both ends reach the model as midnight
                // values.
                cikanlar = _mdl.CikisYapilanStoklar(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                if (!cikanlar.Success)
                {

                    _tl.ShowWarningMessage(this, this.Text, cikanlar.Message);
                    return;
                }

                _dsCikisStok = cikanlar.Data;
                // Clearing DataSource first makes the grid drop its old binding before the new
                // list is attached.
                gridControlCikis.DataSource = null;
                gridControlCikis.DataSource = _dsCikisStok;
                gridViewCikis.RefreshData();

                // Column widths are fitted again after each load, because the new data can have
                // longer values.
                gridViewCikis.BestFitColumns();

            }
            catch (Exception)
            {
            }
        }
    }
}
