/*
 * Drives the ribbon and button actions of a marketplace order form that works on in-memory lists
 * (_dsCargo, _dsCokluSatir, _dsCikisYapacakStok) through the _mdl service layer and the _tl UI
 * helper. Selected cargo rows are sent to Sürat Kargo's vehicle-loading call, and each outcome is
 * saved to the database and written back onto the row. A docked panel moves the focused order to
 * another warehouse: the "farklı depodan" handlers fill and clear it, the lookup or Enter key
 * fills and checks the warehouse number, and btnGonder sends it. Other handlers load the stocks
 * awaiting dispatch, read orders from an Excel sheet into upsert DTOs, export grids to xlsx and
 * open package print designs.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using Reel.Entities;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Infrastructure.Cargos.Services;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Araç Yükle

        /// <summary>
        /// Each row that is ticked and not yet loaded is processed in turn. Only rows whose
        /// ReferenceId starts with "727" are sent to SuratKargoService.VehicleLoading, and all
        /// other rows are passed over untouched. A failed database update stops the whole run at
        /// that row, so later rows are not sent and the grid is not rebound.
        /// </summary>
        private async void btnAracYukle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits any checkbox still being edited, so the sec filter below sees the user's
                // last click.
                gridViewPrint.PostEditor();

                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                // Disabled for the duration of the run so a second click cannot start a parallel
                // pass. It is re-enabled on the success, update-failure and exception paths.
                btnAracYukle.Enabled = false;
                // Because AracTeslim == false is part of the filter, rows already marked as loaded
                // are not sent again when the button is clicked a second time.
                foreach (var item in _dsCargo.Where(x => x.sec == true && x.AracTeslim == false))
                {
                    #region Sürat Kargo Araç Yükleme

                    // If ReferenceId is null, StartsWith throws and the outer catch ends the whole
                    // loop, not just this row.
                    if (item.ReferenceId.StartsWith("727"))
                    {
                        SuratKargoService serviceSurat = new SuratKargoService();

                        // The request carries the reference id, plus the shipment id in
                        // AdditionalContent1.
                        var barcodeRequest = new CreateBarcodeRequest();
                        barcodeRequest.ReferenceId = item.ReferenceId;
                        barcodeRequest.AdditionalContent1 = item.ShipmentId;

                        var barcodeResponse = serviceSurat.VehicleLoading(barcodeRequest);

                        if (barcodeResponse.Success == false)
                        {
                            // With no Data in the response, the thread waits 30 seconds and then
                            // stores only the service message on the row. Nothing is written to
                            // the database, and the loop moves on.
                            if (barcodeResponse.Data == null)
                            {
                                System.Threading.Thread.Sleep(30000);

                                item.AracTeslimAciklamasi = barcodeResponse.Message.ToString();
                                continue;
                            }

                            // The service reports that the shipment already exists and is loaded.
                            // It is saved to the database as delivered, with the current user and
                            // time, before falling through to the row update at 81.
                            if (barcodeResponse.Data.Message.Contains("Gönderi daha önce oluşturulmuş ve araca yüklendi durumundadır"))
                            {
                                var entity = new MarketPlaceOrdersCargoResultsUpdateDto();
                                entity.ReferenceId = item.ReferenceId;
                                entity.ShipmentId = item.ShipmentId;
                                entity.AracTeslim = true;
                                entity.AracTeslimEdenKullanici = Utilities.Oturum.o.session.userid;
                                entity.AracTeslimTarihi = System.DateTime.Now;
                                entity.AracTeslimAciklamasi = barcodeResponse.Data.StatuCode + " / " + barcodeResponse.Data.Message;

                                var response = _mdl.UpdateMarketPlaceOrder(entity);
                                // A failed save stops the run here, and rows after this one stay
                                // unprocessed.
                                if (response.Success == false)
                                {
                                    _tl.ShowWarningMessage(this, this.Text, response.Message);
                                    btnAracYukle.Enabled = true;
                                    return;
                                }
                            }

                            // For every unsuccessful response, including the already-loaded case
                            // above, only the row's description changes to "StatuCode / Message".
                            // The in-memory AracTeslim flag is left as it was.
                            item.AracTeslimAciklamasi = barcodeResponse.Data.StatuCode + " / " + barcodeResponse.Data.Message;
                            continue;
                        }

                        #region Update

                        {
                            // On success the delivered flag follows Data.isError: true gives
                            // AracTeslim false, anything else gives true. Both outcomes are saved
                            // with the status text, so a rejected load is kept in the database
                            // with its reason.
                            var entity = new MarketPlaceOrdersCargoResultsUpdateDto();
                            entity.ReferenceId = item.ReferenceId;
                            entity.ShipmentId = item.ShipmentId;
                            if (barcodeResponse.Data.isError == true)
                            {
                                entity.AracTeslim = false;
                            }
                            else
                            {
                                entity.AracTeslim = true;
                            }
                            entity.AracTeslimEdenKullanici = Utilities.Oturum.o.session.userid;
                            entity.AracTeslimTarihi = System.DateTime.Now;
                            entity.AracTeslimAciklamasi = barcodeResponse.Data.StatuCode + " / " + barcodeResponse.Data.Message;
                            var response = _mdl.UpdateMarketPlaceOrder(entity);
                            if (response.Success == false)
                            {
                                _tl.ShowWarningMessage(this, this.Text, response.Message);
                                btnAracYukle.Enabled = true;
                                return;
                            }

                            // Copies the saved state onto the bound row, so the grid shows it
                            // without reloading from the database.
                            item.AracTeslim = entity.AracTeslim;
                            item.AracTeslimAciklamasi = entity.AracTeslimAciklamasi;
                        }

                        #endregion                 
                    }

                    #endregion
                }

                // Rebinding and refreshing shows the new descriptions, and BestFitColumns widens
                // columns to fit the longer status text.
                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();

                btnAracYukle.Enabled = true;

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown. The grid is still
                // refreshed, so rows handled before the failure show their new state.
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());

                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();

                btnAracYukle.Enabled = true;

                SharedForms.Loading.Close();
                return;
            }
        }
        #endregion

        #region Belgeye Aktar

        /// <summary>
        /// Exports the cargo grid as it is currently shown, through the shared helper.
        /// </summary>
        private void btnKargoExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewPrint);
        }

        #endregion

        #region Farklı Depodan Çıkış Butonları
        /// <summary>
        /// The grid is chosen by the active tab: Çoklu Satır reads gridViewCokluSatir, Çoklu Özet
        /// reads gridView2, and Tekli reads gridViewMarketOrder. The focused row at the moment of
        /// the click is sent, along with the warehouse number from txtDepoNo, to
        /// UpdateMarketPlaceOrderWarehouse. On any other tab nothing happens.
        /// </summary>
        private void btnGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluSatir)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    if (row == null)
                    {
                        return;
                    }

                    // Complete is reached after either message, so the scope is marked complete
                    // whether or not the service reported success.
                    using (var ts = new System.Transactions.TransactionScope())
                    {
                        var entityFarkliDepodan = new MarketPlaceOrderUpsertDto();
                        entityFarkliDepodan.MarketPlaceOrder = new MarketPlaceOrder();
                        entityFarkliDepodan.MarketPlaceType = row.Pazaryeri;
                        entityFarkliDepodan.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                        entityFarkliDepodan.MarketPlaceSettingId = row.MarketPlaceSettingId;
                        entityFarkliDepodan.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                        // The warehouse number comes from txtDepoNo, which is filled either by
                        // typing or by the lookup in txtDepoNo_ButtonClick.
                        entityFarkliDepodan.MarketPlaceOrder.Warehouse = txtDepoNo.Text.Tamsayi();
                        var response = _mdl.UpdateMarketPlaceOrderWarehouse(entityFarkliDepodan);
                        if (response.Success == false)
                        {
                            _tl.ShowWarningMessage(this, this.Text, response.Message);
                        }
                        else
                        {
                            _tl.ShowWarningMessage(this, this.Text, "İlgili Siparis Farklı Depoya Atanmıştır.");
                        }

                        ts.Complete();
                    }
                }
                else if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    if (row == null)
                    {
                        return;
                    }

                    using (var ts = new System.Transactions.TransactionScope())
                    {
                        var entityFarkliDepodan = new MarketPlaceOrderUpsertDto();
                        entityFarkliDepodan.MarketPlaceOrder = new MarketPlaceOrder();
                        entityFarkliDepodan.MarketPlaceType = row.Pazaryeri;
                        entityFarkliDepodan.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                        entityFarkliDepodan.MarketPlaceSettingId = row.MarketPlaceSettingId;
                        entityFarkliDepodan.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                        entityFarkliDepodan.MarketPlaceOrder.Warehouse = txtDepoNo.Text.Tamsayi();
                        var response = _mdl.UpdateMarketPlaceOrderWarehouse(entityFarkliDepodan);
                        if (response.Success == false)
                        {
                            _tl.ShowWarningMessage(this, this.Text, response.Message);
                        }
                        else
                        {
                            _tl.ShowWarningMessage(this, this.Text, "İlgili Siparis Farklı Depoya Atanmıştır.");
                        }

                        ts.Complete();
                    }
                }
                else if (xtraTabControl1.SelectedTabPage == pageTekli)
                {
                    // A negative handle means no data row is focused, for example no focus or a
                    // group row, so there is no order to move.
                    if (gridViewMarketOrder.FocusedRowHandle < 0)
                    {
                        return;
                    }

                    var row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();
                    if (row == null)
                    {
                        return;
                    }

                    using (var ts = new System.Transactions.TransactionScope())
                    {
                        var entityFarkliDepodan = new MarketPlaceOrderUpsertDto();
                        entityFarkliDepodan.MarketPlaceOrder = new MarketPlaceOrder();
                        entityFarkliDepodan.MarketPlaceType = row.Pazaryeri;
                        entityFarkliDepodan.MarketPlaceOrder.OrderNumber = row.OrderNumber;
                        entityFarkliDepodan.MarketPlaceSettingId = row.MarketPlaceSettingId;
                        entityFarkliDepodan.MarketPlaceOrder.PackageNumber = row.PackageNumber;
                        entityFarkliDepodan.MarketPlaceOrder.Warehouse = txtDepoNo.Text.Tamsayi();
                        var response = _mdl.UpdateMarketPlaceOrderWarehouse(entityFarkliDepodan);
                        if (response.Success == false)
                        {
                            _tl.ShowWarningMessage(this, this.Text, response.Message);
                        }
                        else
                        {
                            _tl.ShowWarningMessage(this, this.Text, "İlgili Siparis Farklı Depoya Atanmıştır.");
                        }

                        ts.Complete();
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the warehouse panel for the focused Tekli order. The panel title is built as
        /// "customer / order / package". The warehouse fields are cleared, so a previous choice is
        /// not reused for a different order.
        /// </summary>
        private void btnFarklıDepodanGonder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                {
                    return;
                }

                var row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();

                dockFarklıDepodanCikis.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                dockFarklıDepodanCikis.Text = row.CustomerName + " / " + row.OrderNumber + " / " + row.PackageNumber;
                lblSiparisNo.Text = row.OrderNumber;
                lblMusteri.Text = row.CustomerName;
                btnGonder.Tag = row.Id;
                txtDepoNo.Text = "";
                txtDepo.Text = "";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs the warehouse search with the form's Tag as a number. The JSON result becomes a
        /// DataTable shown in the F10 picker. On a selection, column 0 fills txtDepoNo and column 1
        /// fills txtDepo. Then the Enter-key handler is called directly, so the picked number gets
        /// the same check as a typed one.
        /// </summary>
        private void txtDepoNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dr = mdldepo.DepoArama(Utilities.Oturum.o, Tag.Tamsayi());

                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();

                    // The form is disabled while the warning is shown and enabled again
                    // afterwards, and the same pattern is used on every message path below.
                    Enabled = false;
                    _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;

                    return;
                }

                DataTable dtOrta = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);

                F10 frmOrta = new F10(dtOrta, this.Size, this.Location);

                // The loading overlay is closed before the modal picker opens, so it does not stay
                // over the dialog while the user chooses.
                SharedForms.Loading.Close();
                frmOrta.ShowDialog();
                if (frmOrta.selected == true)
                {
                    // Values are read from the picker before it is disposed at 317.
                    txtDepoNo.Text = frmOrta.GetValue(0).getstring();
                    txtDepo.Text = frmOrta.GetValue(1).getstring();
                    txtDepoNo_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }

                frmOrta.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;

                return;
            }
        }

        /// <summary>
        /// On Enter with non-empty text, the warehouse number is checked through DepoReadData. Only
        /// a failure produces visible output; a successful read changes nothing here. It is also
        /// called with a null sender from the lookup above.
        /// </summary>
        private void txtDepoNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Any key other than Enter is ignored.
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtDepoNo.Text) == true)
                    {
                        DefaultReturn dr = _mdl.DepoReadData(txtDepoNo.Text.Tamsayi());
                        if (dr.Basarili == false)
                        {
                            SharedForms.Loading.Close();

                            Enabled = false;
                            _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;

                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();

                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;

                return;
            }
        }


        /// <summary>
        /// The multi-row variant of the panel opener: Çoklu Özet uses gridView2, and every other
        /// tab, Tekli included, uses gridViewCokluSatir. A missing focused row ends the handler
        /// before the panel is shown.
        /// </summary>
        private void btnFarklıDepodanGonderCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridView2.GetFocusedRow();
                    if (row == null)
                    {
                        return;
                    }

                    dockFarklıDepodanCikis.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockFarklıDepodanCikis.Text = row.CustomerName + " / " + row.OrderNumber + " / " + row.PackageNumber;
                    lblSiparisNo.Text = row.OrderNumber;
                    lblMusteri.Text = row.CustomerName;
                    btnGonder.Tag = row.Id;
                    txtDepoNo.Text = "";
                    txtDepo.Text = "";
                }
                else
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();
                    if (row == null)
                    {
                        return;
                    }

                    dockFarklıDepodanCikis.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockFarklıDepodanCikis.Text = row.CustomerName + " / " + row.OrderNumber + " / " + row.PackageNumber;
                    lblSiparisNo.Text = row.OrderNumber;
                    lblMusteri.Text = row.CustomerName;
                    btnGonder.Tag = row.Id;
                    txtDepoNo.Text = "";
                    txtDepo.Text = "";
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Çıkışı Yapılacak Stoklar
        /// <summary>
        /// Loads the stocks waiting for dispatch and keeps them in _dsCikisYapacakStok for the
        /// grid. On a service failure the old list and grid are left as they were.
        /// </summary>
        private void btnCikisYapacakStoklar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var serviceResult = _mdl.CikisYapacakStoklar();
                if (serviceResult.Success == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, serviceResult.Message);
                    return;
                }
                _dsCikisYapacakStok = serviceResult.Data;

                // Clearing DataSource first makes the grid bind fresh, even when the service hands
                // back the same list instance.
                gridControlCikisYapılacakStoklar.DataSource = null;
                gridControlCikisYapılacakStoklar.DataSource = _dsCikisYapacakStok;
                gridViewlCikisYapılacakStoklar.RefreshData();
                gridViewlCikisYapılacakStoklar.BestFitColumns();
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Exports the dispatch-stock grid as currently shown.
        /// </summary>
        private void btnCikisYapacaklarExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewlCikisYapılacakStoklar);
        }
        #endregion

        #region Siparis Yükle

        /// <summary>
        /// Walks down the zero-based column from row 0 and returns the index of the first empty
        /// cell. For example, if cells 0 to 4 of column 9 hold values, the result is 5. There is no
        /// upper limit; the search stops only at an empty cell.
        /// </summary>
        private int GetEmptyCellRowIndex(Worksheet ws, int column)
        {
            int result = 0;
            while (true)
            {
                Cell cell = ws.Columns[column][result];
                if (cell.Value.IsEmpty)
                    return result;
                result++;
            }
        }

        /// <summary>
        /// The last word becomes the surname and all earlier words the first name. For example,
        /// "Ali Veli Yılmaz" gives ("Ali Veli", "Yılmaz"), a single word gives (word, ""), and null
        /// or blank input gives two empty strings.
        /// </summary>
        public static (string Ad, string Soyad) Ayir(string fullName)
        {
            if (string.IsNullOrWhiteSpace(fullName))
                return (string.Empty, string.Empty);

            // Baş ve sondaki boşlukları temizle, birden fazla boşluğu tek boşluğa düşür
            var parts = fullName.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (parts.Length == 0)
                return (string.Empty, string.Empty);

            if (parts.Length == 1)
                return (parts[0], string.Empty); // Soyad bulunamadı

            // Son kelime soyad, gerisi isim
            string soyad = parts[parts.Length - 1];
            // Joins parts 0 to Length-2, so middle names stay with the first name.
            string ad = string.Join(" ", parts, 0, parts.Length - 1);

            return (ad, soyad);
        }

        /// <summary>
        /// Reads the chosen xlsx into a hidden SpreadsheetControl and uses the third worksheet
        /// (index 2). Row 0 is treated as a header. Columns A to N of each data row become one
        /// MarketPlaceOrderUpsertDto holding a single order line, and each DTO is collected into
        /// liste.
        /// </summary>
        private void btnSiparisYükle_ItemClick(object sender, ItemClickEventArgs e)
        {
            SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl();
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Excel Dosyası(*.xlsx)|*.xlsx";
            fileDialog.Title = "Excel dosya yolunu seçiniz!";
            // Cancelling the file dialog returns before the loading overlay is shown.
            if (fileDialog.ShowDialog() != DialogResult.OK) return;

            SharedForms.Loading.Show(Utilities.Oturum.o, this);

            SharedForms.Loading.Description("Siparişler Eşleştiriliyor..");
            spreadsheetControl1.LoadDocument(fileDialog.FileName);
            spreadsheetControl1.Visible = false;
            IWorkbook book = spreadsheetControl1.Document;
            Worksheet worksheet = book.Worksheets[2];
            // Row count comes from column index 9 (J). With a header in row 0 and data in rows 1
            // to 3, the first empty J cell is at 4, rowIndex is 3, and the loop reads rows 1 to 3.
            // A data row with an empty J cell ends the read at that row.
            int rowIndex = GetEmptyCellRowIndex(worksheet, 9) - 1;

            var liste = new List<MarketPlaceOrderUpsertDto>();
            for (int i = 1; i <= rowIndex; i++)
            {
                var siparisNumarasi = worksheet.Rows[i]["A"].Value.getstring();
                var alici = worksheet.Rows[i]["B"].Value.getstring();
                var email = worksheet.Rows[i]["C"].Value.getstring();
                var adres = worksheet.Rows[i]["D"].Value.getstring();
                var alici2 = worksheet.Rows[i]["E"].Value.getstring();
                var ulke = worksheet.Rows[i]["F"].Value.getstring();
                var tel = worksheet.Rows[i]["G"].Value.getstring();
                var sehir = worksheet.Rows[i]["H"].Value.getstring();
                var ilce = worksheet.Rows[i]["I"].Value.getstring();
                var mahalle = worksheet.Rows[i]["J"].Value.getstring();
                var postaKodu = worksheet.Rows[i]["K"].Value.getstring();
                var stokKodu = worksheet.Rows[i]["L"].Value.getstring();
                var stokAdi = worksheet.Rows[i]["M"].Value.getstring();
                // Quantity comes from the numeric value of column N, converted with getdeci.
                var miktar = worksheet.Rows[i]["N"].Value.NumericValue.getdeci();

                MarketPlaceOrderUpsertDto dto = new MarketPlaceOrderUpsertDto();
                // Every imported row gets the same marketplace type and setting id, whatever the
                // sheet contains.
                dto.MarketPlaceType = Reel.Entities.Enums.MarketPlaceTypes.OrtakBarkod;
                dto.MarketPlaceSettingId = 85;
                // OrderId, CustomerId and the invoice address id are fresh GUIDs for each row, so
                // the same file read twice yields different ids. Column A serves as both the order
                // number and the cargo tracking number. The order date is today, the agreed
                // delivery is now plus one day, and the warehouse starts at 0.
                dto.MarketPlaceOrder = new MarketPlaceOrder()
                {
                    OrderId = Guid.NewGuid().ToString(),
                    OrderNumber = siparisNumarasi,
                    CreatedDate = DateTime.Now,
                    OrderDate = DateTime.Now.Date,
                    AgreedDeliveryDate = DateTime.Now.AddDays(1),
                    CustomerId = Guid.NewGuid().ToString(),
                    CustomerName = alici,
                    CustomerEmail = email,
                    InvoiceTurkishIdentityNumber = "11111111111",
                    InvoiceTaxNumber = "",
                    InvoiceTaxOffice = "",
                    InvoiceAddressId = Guid.NewGuid().ToString(),
                    InvoiceAddress = adres,
                    InvoiceEmail = email,
                    CargoProviderName = "Kolay Gelsin",
                    CargoTrackingNumber = siparisNumarasi,
                    Statu = "Siparisiniz Alındı",
                    MicroExport = false,
                    Warehouse = 0,
                };

                // The invoice first and last names come from splitting the column B buyer name,
                // and the full name keeps the original text. The delivery name is taken separately
                // from column E.
                var (Ad, Soyad) = Ayir(alici);
                dto.MarketPlaceOrder.InvoiceFirstName = Ad;
                dto.MarketPlaceOrder.InvoiceLastName = Soyad;
                dto.MarketPlaceOrder.InvoiceFullName = alici;
                dto.MarketPlaceOrder.InvoiceCountry = ulke;
                dto.MarketPlaceOrder.InvoicePhoneNumber = tel;
                dto.MarketPlaceOrder.InvoiceCity = sehir;
                dto.MarketPlaceOrder.InvoiceCounty = ilce;
                dto.MarketPlaceOrder.InvoiceDistrict = mahalle;
                dto.MarketPlaceOrder.InvoicePostalCode = postaKodu;
                dto.MarketPlaceOrder.DeliveryAddressId = Guid.NewGuid().ToString();
                dto.MarketPlaceOrder.DeliveryAddress = adres;
                dto.MarketPlaceOrder.DeliveryAddressEmail = email;
                dto.MarketPlaceOrder.DeliveryAddressName = alici2;
                dto.MarketPlaceOrder.DeliveryAddressCountry = ulke;
                dto.MarketPlaceOrder.DeliveryAddressPhoneNumber = tel;
                dto.MarketPlaceOrder.DeliveryAddressCity = sehir;
                dto.MarketPlaceOrder.DeliveryAddressCounty = ilce;
                dto.MarketPlaceOrder.DeliveryAddressDistrict = mahalle;
                dto.MarketPlaceOrder.DeliveryAddressPostalCode = postaKodu;

                // Column L fills SKU, MerchantSku and Barcode alike. Two sheet rows with the same
                // order number produce two separate DTOs, each with one line.
                MarketPlaceOrderLine line = new MarketPlaceOrderLine()
                {
                    ItemId = Guid.NewGuid().ToString(),
                    SKU = stokKodu,
                    MerchantSku = stokKodu,
                    Barcode = stokKodu,
                    ProductName = stokAdi,
                    Quantity = miktar,
                };

                dto.MarketPlaceOrder.OrderLines.Add(line);
                liste.Add(dto);
            }
        }

        #endregion

        #region Aktar

        /// <summary>
        /// Only acts on the Tekli tab; on other tabs the click does nothing.
        /// </summary>
        private void btnSiparisleriExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageTekli)
            {
                _tl.ExportToXLSX(this, gridViewMarketOrder);
            }
        }
        /// <summary>
        /// Exports whichever multi-order grid matches the active tab. On the Tekli tab nothing is
        /// exported.
        /// </summary>
        private void btnSiparisleriExceleAktarCoklu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == pageCokluSatir)
            {
                _tl.ExportToXLSX(this, gridViewCokluSatir);
            }
            else if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                _tl.ExportToXLSX(this, gridView2);
            }
        }

        #endregion

        /// <summary>
        /// Reuses the list handler and passes null for both the sender and the event arguments.
        /// </summary>
        private void btnSiparisAra_Click(object sender, EventArgs e)
        {
            btnListele_ItemClick(null, null);
        }

        /// <summary>
        /// For each ticked row flagged as a package, print data is fetched with PaketYazdir, the
        /// JSON is deserialized into a DataSet, and the form designer is opened with the form's
        /// Tag. The first failed fetch shows its message and stops the remaining rows.
        /// </summary>
        private void btnPaketTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits a pending checkbox edit so the sec filter sees the latest tick.
                gridViewCokluSatir.PostEditor();
                foreach (var item in _dsCokluSatir.Where(x => x.sec == true && x.PaketMi == true))
                {
                    DefaultReturn dr = _mdl.PaketYazdir(item.OrderNumber, item.PackageNumber, item.MarketPlaceSettingId, item.Barcode, item.Paket);
                    if (dr.Basarili == false)
                    {
                        SharedForms.Loading.Close();

                        Enabled = false;
                        _tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Enabled = true;

                        return;
                    }

                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(dr.Sonuc);

                    PrintFunctions PrintFunction = new PrintFunctions();
                    dr = PrintFunction.FormTasarla(Utilities.Oturum.o, Tag.Tamsayi(), "", ds, this);
                }
            }
            catch (Exception ex)
            {
                // Re-enables the form in case the exception came while it was disabled, and closes
                // any open overlay before showing the error.
                Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}
