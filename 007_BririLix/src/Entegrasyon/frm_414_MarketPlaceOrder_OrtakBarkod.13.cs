/*
 * Code-behind for a marketplace order form that reports vehicle loading to a cargo service, pushes
 * package updates back to a marketplace, moves orders to another warehouse, and lists stocks due
 * to leave. Vehicle loading works on the in-memory list _dsCargo bound to gridControlPrint and
 * writes each outcome both to the stored order and to the row. The warehouse move is two steps: a
 * "farklı depodan" button opens the dock panel and clears its fields, then txtDepoNo is filled by
 * lookup or typing and checked on Enter. Finally btnGonder sends the focused row of the current
 * tab with that warehouse number.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Data;
using System.Linq;
using System.Runtime.Versioning;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Entities.Dtos.CargoManagements;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Infrastructure.Cargos.Services;
using Reel.Infrastructure.MarketPlaces;
using BririLix.SharedForms;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using ZPLDotNet;
using ZallaNix.Entegrasyon;
using DevExpress.XtraReports.Design;
using Microsoft.VisualBasic;
using MarketPlaceOrderOrtakBarkod = ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// For each checked row not yet marked as loaded, this calls the cargo service's
        /// VehicleLoading and records the outcome. Only rows routed by the test below are touched;
        /// all others are left as they are.
        /// </summary>
        private async void btnAracYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits any pending grid cell edit, so a checkbox just ticked is already in the
                // row's sec value before the filter below reads it.
                gridViewPrint.PostEditor();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // The button stays disabled while the loop runs and is re-enabled on every exit
                // path: normal end, failed store update, and exception.
                btnAracYukle.Enabled = false;

                // Rows whose AracTeslim is already true are skipped, so clicking again only
                // retries rows that were not confirmed.
                foreach (var item in _dsCargo.Where(x => x.sec == true && x.AracTeslim == false))
                {
                    // A row goes to the cargo service if its ReferenceId starts with "727" or its
                    // Kargo text contains "surat" or "sürat". Contains is case-sensitive, so a
                    // value such as "SURAT" does not match.
                    if (item.ReferenceId.StartsWith("727") || item.Kargo.Contains("surat") || item.Kargo.Contains("sürat"))
                    {

                        var serviceSurat = new SuratKargoService();
                        var barcodeRequest = new CreateBarcodeRequest();
                        barcodeRequest.ReferenceId = item.ReferenceId;
                        barcodeRequest.AdditionalContent1 = item.ShipmentId;
                        // The form's AracYukleKAd, AracYukleKSFR and AracYuklePlaka values go into
                        // the token's ClientId, ClientSecret and Jwt slots of the request.
                        barcodeRequest.Token.ClientId = AracYukleKAd;
                        barcodeRequest.Token.ClientSecret = AracYukleKSFR;
                        barcodeRequest.Token.Jwt = AracYuklePlaka;
                        var barcodeResponse = serviceSurat.VehicleLoading(barcodeRequest);
                        if (!barcodeResponse.Success)
                        {
                            // A failure with no Data blocks the calling thread for 30 seconds per
                            // row, then stores only the message on the row and moves to the next
                            // one.
                            if (barcodeResponse.Data == null)
                            {
                                Thread.Sleep(30000);
                                item.AracTeslimAciklamasi = barcodeResponse.Message.ToString();
                                continue;
                            }
                            else if (barcodeResponse.Data.Message.Contains("Gönderi daha önce oluşturulmuş ve araca yüklendi durumundadır"))
                            {
                                var entity = new MarketPlaceOrdersCargoResultsUpdateDto();
                                entity.ReferenceId = item.ReferenceId;
                                entity.ShipmentId = item.ShipmentId;
                                entity.AracTeslim = true;
                                entity.AracTeslimEdenKullanici = Utilities.Oturum.o.session.userid;
                                entity.AracTeslimTarihi = DateTime.Now;
                                entity.AracTeslimAciklamasi = barcodeResponse.Data.StatuCode + " / " + barcodeResponse.Data.Message;
                                var response = _mdl.UpdateMarketPlaceOrder(entity);
                                // A failed store update ends the whole run at once. Rows stored
                                // earlier keep their updates, but the grid is not rebound on this
                                // path.
                                if (!response.Success)
                                {
                                    _tl.ShowWarningMessage(this, Text, response.Message);
                                    btnAracYukle.Enabled = true;
                                    SharedForms.Loading.Close();
                                    return;
                                }
                            }

                            // Every failure that has Data, including the already-loaded case,
                            // leaves the row annotated as "StatuCode / Message".
                            item.AracTeslimAciklamasi = barcodeResponse.Data.StatuCode + " / " + barcodeResponse.Data.Message;
                            continue;
                        }

                        var entity_2 = new MarketPlaceOrdersCargoResultsUpdateDto();
                        entity_2.ReferenceId = item.ReferenceId;
                        entity_2.ShipmentId = item.ShipmentId;
                        // A successful call can still mark the order as not loaded: if Success is
                        // true and isError is true, the order is saved with AracTeslim false. The
                        // row then stays eligible on the next click.
                        if (barcodeResponse.Data.isError == true)
                        {
                            entity_2.AracTeslim = false;
                        }
                        else
                        {
                            entity_2.AracTeslim = true;
                        }
                        entity_2.AracTeslimEdenKullanici = Utilities.Oturum.o.session.userid;
                        entity_2.AracTeslimTarihi = DateTime.Now;
                        entity_2.AracTeslimAciklamasi = barcodeResponse.Data.StatuCode + " / " + barcodeResponse.Data.Message;
                        var response2 = _mdl.UpdateMarketPlaceOrder(entity_2);
                        if (!response2.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, response2.Message);
                            btnAracYukle.Enabled = true;
                            SharedForms.Loading.Close();
                            return;
                        }
                        // Copies the stored result into the bound row, so the grid shows it and a
                        // loaded row is left out of later runs.
                        item.AracTeslim = entity_2.AracTeslim;
                        item.AracTeslimAciklamasi = entity_2.AracTeslimAciklamasi;

                    }
                }
                // Rebinds and refreshes the grid so the annotations written during the loop become
                // visible.
                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();
                btnAracYukle.Enabled = true;
                SharedForms.Loading.Close();
            }
            catch (Exception Ex)
            {
                // The full exception text is shown. Rows handled before the error keep their
                // stored and in-memory updates, and the grid is refreshed the same way as on
                // success.
                _tl.ShowWarningMessage(this, Text, Ex.ToString());
                gridControlPrint.DataSource = _dsCargo;
                gridViewPrint.RefreshData();
                gridViewPrint.BestFitColumns();
                btnAracYukle.Enabled = true;
                SharedForms.Loading.Close();
            }
        }

        /// <summary>
        /// Exports the cargo print grid as it is currently shown.
        /// </summary>
        private void btnKargoExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _tl.ExportToXLSX(this, gridViewPrint);

        }

        /// <summary>
        /// Sends an UpdatePackage call for each row returned by PrintCargoBarcano, using the
        /// credentials of the marketplace whose Id is 21.
        /// </summary>
        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mrktplc = _mdl314.GetAllMarketPlaces();
            if (!mrktplc.Success)
            {
                _tl.ShowWarningMessage(this, Text, mrktplc.Message);
                return;
            }
            // This query is lazy and is evaluated again by each FirstOrDefault below. If no
            // marketplace has Id 21, FirstOrDefault yields null, and reading MerchantId throws;
            // this handler has no catch.
            var selected = mrktplc.Data.Where(x => x.Id == 21);

            var CargoPrintListBG = _mdl.PrintCargoBarcano();
            if (!CargoPrintListBG.Success)
            {
                _tl.ShowWarningMessage(this, Text, CargoPrintListBG.Message);
                return;
            }
            foreach (var item in CargoPrintListBG.Data)
            {
                var jalretoGlobal = new JalretoGlobalService();
                var request = new UpdatePackageParameterDto();
                request.User = new UserDto()
                {
                    MerchantId = selected.FirstOrDefault().MerchantId,
                    ApiKey = selected.FirstOrDefault().ApiKey,
                    ApiSecret = selected.FirstOrDefault().ApiSecret
                };
                // The row's numeric MarketPlaceType is cast straight to the enum. PackageNumber is
                // filled from the row's OrderId.
                request.MarketPlaceType = (Reel.Entities.Enums.MarketPlaceTypes)item.MarketPlaceType;
                request.PackageNumber = item.OrderId;

                var update = jalretoGlobal.UpdatePackage(request);
                // A failed update shows a warning but does not stop the loop, so several failures
                // mean several dialogs in a row.
                if (!update.Success)
                {
                    _tl.ShowWarningMessage(this, Text, update.Message);
                }
            }
        }

        /// <summary>
        /// Assigns the warehouse number typed in txtDepoNo to the focused order of whichever tab is
        /// selected; if no matching tab is selected, nothing happens. The three branches differ
        /// only in the grid they read, and any exception is swallowed silently.
        /// </summary>
        private void btnGonder_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluSatir)
                {
                    var dr = gridViewCokluSatir.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                    if (dr == null)
                    {
                        return;
                    }
                    // Complete is called whether or not the update reported success, so the scope
                    // commits in both cases.
                    using (TransactionScope scope = new TransactionScope())
                    {
                        MarketPlaceOrderUpsertDto request = new MarketPlaceOrderUpsertDto();
                        request.MarketPlaceOrder = new MarketPlaceOrder();
                        request.MarketPlaceType = dr.Pazaryeri;
                        request.MarketPlaceOrder.OrderNumber = dr.OrderNumber;
                        request.MarketPlaceSettingId = dr.MarketPlaceSettingId;
                        request.MarketPlaceOrder.PackageNumber = dr.PackageNumber;
                        // An empty or non-numeric warehouse text is passed through Tools.Tamsayi
                        // as it stands; no check is made here before sending.
                        request.MarketPlaceOrder.Warehouse = Tools.Tamsayi(txtDepoNo.Text);
                        var response = _mdl.UpdateMarketPlaceOrderWarehouse(request);
                        if (!response.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, response.Message);
                        }
                        else
                        {
                            // The success message is also shown through the warning dialog.
                            _tl.ShowWarningMessage(this, Text, "İlgili Siparis Farklı Depoya Atanmıştır.");
                        }
                        scope.Complete();
                    }
                }
                else if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    var dr = gridView2.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                    if (dr == null)
                    {
                        return;
                    }
                    using (TransactionScope scope = new TransactionScope())
                    {
                        MarketPlaceOrderUpsertDto request = new MarketPlaceOrderUpsertDto();
                        request.MarketPlaceOrder = new MarketPlaceOrder();
                        request.MarketPlaceType = dr.Pazaryeri;
                        request.MarketPlaceOrder.OrderNumber = dr.OrderNumber;
                        request.MarketPlaceSettingId = dr.MarketPlaceSettingId;
                        request.MarketPlaceOrder.PackageNumber = dr.PackageNumber;
                        request.MarketPlaceOrder.Warehouse = Tools.Tamsayi(txtDepoNo.Text);
                        var response = _mdl.UpdateMarketPlaceOrderWarehouse(request);
                        if (!response.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, response.Message);
                        }
                        else
                        {
                            _tl.ShowWarningMessage(this, Text, "İlgili Siparis Farklı Depoya Atanmıştır.");
                        }
                        scope.Complete();
                    }
                }
                else  if (xtraTabControl1.SelectedTabPage == pageTekli)
                {
                    // A negative handle means no data row is focused, for example when a group row
                    // has focus, so there is nothing to send.
                    if (gridViewMarketOrder.FocusedRowHandle < 0)
                    {
                        return;
                    }

                    var dr = gridViewMarketOrder.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                    if (dr == null)
                    {
                        return;
                    }
                    using (TransactionScope scope = new TransactionScope())
                    {
                        MarketPlaceOrderUpsertDto request = new MarketPlaceOrderUpsertDto();
                        request.MarketPlaceOrder = new MarketPlaceOrder();
                        request.MarketPlaceType = dr.Pazaryeri;
                        request.MarketPlaceOrder.OrderNumber = dr.OrderNumber;
                        request.MarketPlaceSettingId = dr.MarketPlaceSettingId;
                        request.MarketPlaceOrder.PackageNumber = dr.PackageNumber;
                        request.MarketPlaceOrder.Warehouse = Tools.Tamsayi(txtDepoNo.Text);
                        var response = _mdl.UpdateMarketPlaceOrderWarehouse(request);
                        if (!response.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, response.Message);
                        }
                        else
                        {
                            _tl.ShowWarningMessage(this, Text, "İlgili Siparis Farklı Depoya Atanmıştır.");
                        }
                        scope.Complete();
                    }
                }

            }
            catch (Exception)
            {
                return;
            }



        }

        /// <summary>
        /// Opens the warehouse-move panel for the focused order on the single-order grid. There is
        /// no null check after the cast, so a null row throws, lands in the catch, and the panel is
        /// not opened.
        /// </summary>
        private void btnFarklıDepodanGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                {
                    return;
                }

                var dr = gridViewMarketOrder.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                dockFarklıDepodanCikis.Visibility = DockVisibility.Visible;
                dockFarklıDepodanCikis.Text = dr.CustomerName + " / " + dr.OrderNumber + " / " + dr.PackageNumber;
                lblSiparisNo.Text = dr.OrderNumber;
                lblMusteri.Text = dr.CustomerName;
                // btnGonder_Click re-reads the focused row of the current tab rather than using
                // this Tag. Focus must therefore stay on this order until Gönder is pressed.
                btnGonder.Tag = dr.Id;
                // Both warehouse fields are cleared so a choice made for an earlier order does not
                // carry over.
                txtDepoNo.Text = "";
                txtDepo.Text = "";
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Opens a warehouse picker fed by DepoArama, which is called with the form's own Tag
        /// converted by Tools.Tamsayi. The JSON result is turned into a DataTable and shown in an
        /// F10 dialog sized and placed like this form.
        /// </summary>
        private void txtDepoNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var depo = mdldepo.DepoArama(Utilities.Oturum.o, Tools.Tamsayi(Tag));
                if (!depo.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is up and enabled again
                    // afterwards; the same pattern is used in the handlers below.
                    Enabled = false;
                    _tl.MesajGoster(Text, depo.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt_ = JsonConvert.DeserializeObject<DataTable>(depo.Sonuc);
                UserControl.F10 t2i_ = new UserControl.F10(dt_, Size, Location);
                SharedForms.Loading.Close();
                t2i_.ShowDialog();
                if (t2i_.selected)
                {
                    // Column 0 of the chosen row fills the warehouse number and column 1 fills the
                    // warehouse name.
                    txtDepoNo.Text = Tools.getstring(t2i_.GetValue(0));
                    txtDepo.Text = Tools.getstring(t2i_.GetValue(1));
                    // Sends a synthetic Enter so the chosen number is checked by the same path as
                    // typed input. A null sender is fine because that handler does not read it.
                    txtDepoNo_KeyDown(null, new KeyEventArgs(Keys.Enter));

                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                t2i_.Dispose();
            }
            catch (Exception Ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, Ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// On Enter with a non-empty number, DepoReadData checks that the warehouse exists. On
        /// failure it only shows the message; the text is kept, and a valid number triggers nothing
        /// further.
        /// </summary>
        private void txtDepoNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!string.IsNullOrEmpty(txtDepoNo.Text))
                    {
                        var anadepobilgi = _mdl.DepoReadData(Tools.Tamsayi(txtDepoNo.Text));
                        if (!anadepobilgi.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(Text, anadepobilgi.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Enabled = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, Ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens the warehouse-move panel for a multi-order tab. The summary tab reads gridView2;
        /// every other tab, including the single-order tab, reads gridViewCokluSatir.
        /// </summary>
        private void btnFarklıDepodanGonderCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
                {
                    var dr = gridView2.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                    if (dr == null)
                    {
                        return;
                    }
                    dockFarklıDepodanCikis.Visibility = DockVisibility.Visible;
                    dockFarklıDepodanCikis.Text = dr.CustomerName + " / " + dr.OrderNumber + " / " + dr.PackageNumber;
                    lblSiparisNo.Text = dr.OrderNumber;
                    lblMusteri.Text = dr.CustomerName;
                    btnGonder.Tag = dr.Id;
                    txtDepoNo.Text = "";
                    txtDepo.Text = "";
                }
                else
                {
                    var dr = gridViewCokluSatir.GetFocusedRow() as MarketPlaceOrderOrtakBarkod;
                    if (dr == null)
                    {
                        return;
                    }
                    dockFarklıDepodanCikis.Visibility = DockVisibility.Visible;
                    dockFarklıDepodanCikis.Text = dr.CustomerName + " / " + dr.OrderNumber + " / " + dr.PackageNumber;
                    lblSiparisNo.Text = dr.OrderNumber;
                    lblMusteri.Text = dr.CustomerName;
                    btnGonder.Tag = dr.Id;
                    txtDepoNo.Text = "";
                    txtDepo.Text = "";
                }

            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Loads the stocks due to leave and binds them to their grid. On failure it shows a
        /// warning; exceptions are swallowed.
        /// </summary>
        private void btnCikisYapacakStoklar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                var dr = _mdl.CikisYapacakStoklar();
                if (!dr.Success)
                {
                    _tl.ShowWarningMessage(this, Text, dr.Message);
                    return;
                }

                this._dsCikisYapacakStok = dr.Data;

                // Clearing DataSource first makes the grid rebuild even when the new list is the
                // same object as before.
                gridControlCikisYapılacakStoklar.DataSource = null;
                gridControlCikisYapılacakStoklar.DataSource = this._dsCikisYapacakStok;
                gridViewlCikisYapılacakStoklar.RefreshData();
                gridViewlCikisYapılacakStoklar.BestFitColumns();

            }
            catch (Exception)
            {
                return;
            }
        }

        private void btnCikisYapacaklarExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the stocks-due-to-leave grid.
            _tl.ExportToXLSX(this, gridViewlCikisYapılacakStoklar);
        }





        /// <summary>
        /// Walks down the given column from row 0 and returns the index of the first cell whose
        /// value is empty. For example, if the first three cells are filled, it returns 3; if the
        /// first cell is empty, it returns 0.
        /// </summary>
        private int GetEmptyCellRowIndex(DevExpress.Spreadsheet.Worksheet ws, int column)
        {
            int rowIndex = 0;
            while (true)
            {
                Cell cell = ws.Columns[column][rowIndex];
                if (cell.Value.IsEmpty)
                    return rowIndex;
                rowIndex++;
            }
        }

        /// <summary>
        /// Splits a full name on spaces: the last word is the last name, and all earlier words form
        /// the first name. For example, "Ad Orta Soyad" gives ("Ad Orta", "Soyad"), " Ad " gives
        /// ("Ad", ""), and null or blank gives two empty strings.
        /// </summary>
        public static (string First, string Last) Ayir(string fullName)
        {
            if (string.IsNullOrWhiteSpace(fullName))
                return (string.Empty, string.Empty);

            // Boşlukları normalize et
            var parts = fullName.Trim()
                .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (parts.Length == 0)
                return (string.Empty, string.Empty);

            if (parts.Length == 1)
                return (parts[0], string.Empty); // sadece isim varsa

            string last = parts[parts.Length - 1];
            // Rejoins the leading words with single spaces, so runs of several spaces in the input
            // collapse into one.
            string first = string.Join(" ", parts, 0, parts.Length - 1);

            return (first, last);
        }

    }


}
