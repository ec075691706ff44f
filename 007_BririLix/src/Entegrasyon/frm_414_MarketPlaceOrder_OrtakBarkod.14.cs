/*
 * Toolbar actions for a marketplace order form: importing orders from an Excel file, exporting the
 * grid of the active tab to XLSX, re-running the listing from a search button, and opening the
 * print designer for selected package rows. The Excel import reads the third worksheet row by row,
 * turns each row into one order with one order line, and sends the whole list to
 * _mdl314.AddExcelMarketPlaceOrder in a single call. Package design loops over checked package
 * rows, gets a DataSet as JSON from _mdl.PaketYazdir, and passes it to PrintFunctions.FormTasarla.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Entegrasyon;
using DalleDex.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void btnSiparisYükle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The spreadsheet control is created only to load and read the workbook; it is never
            // added to the form.
            SpreadsheetControl spExcel = new SpreadsheetControl();
            OpenFileDialog dosya = new OpenFileDialog()
            {
                Filter = "Excel Dosyası(*.xlsx)|*.xlsx",
                Title = "Excel dosya yolunu seçiniz!"
            };

            // A cancelled dialog returns before the loading indicator is shown, so there is
            // nothing to close.
            if (dosya.ShowDialog() != DialogResult.OK)
                return;

            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            SharedForms.Loading.Description("Siparişler Eşleştiriliyor..");

            spExcel.LoadDocument(dosya.FileName);
            spExcel.Visible = false;

            IWorkbook workbook = spExcel.Document;
            // Worksheet indexes are zero-based, so this reads the third sheet of the workbook.
            Worksheet worksheet = workbook.Worksheets[2];
            // The loop runs from row 1 to r inclusive, and row 0 is skipped as the header. For
            // example, if GetEmptyCellRowIndex returns 11, r is 10 and rows 1 through 10 are
            // imported.
            int r = GetEmptyCellRowIndex(worksheet, 9) - 1;
            var liste = new List<MarketPlaceOrderUpsertDto>();
            for (int i = 1; i <= r; i++)// 2.satırdan başla veriler dolu olduğundan data var
            {
                // Columns A through N are read by fixed letter, so the sheet's column order must
                // match these mappings.
                string SiparisNo = TeldaRia.Tools.getstring(worksheet.Rows[i]["A"].Value);
                string ADI_SOYADI = TeldaRia.Tools.getstring(worksheet.Rows[i]["B"].Value);
                string KULLANICI_ADI_E_POSTA_ADRESI = TeldaRia.Tools.getstring(worksheet.Rows[i]["C"].Value);
                string ADRES = TeldaRia.Tools.getstring(worksheet.Rows[i]["D"].Value);
                string TESLIMAT_ADI = TeldaRia.Tools.getstring(worksheet.Rows[i]["E"].Value);
                string ULKE_KODU = TeldaRia.Tools.getstring(worksheet.Rows[i]["F"].Value);
                string TELEFON_NO = TeldaRia.Tools.getstring(worksheet.Rows[i]["G"].Value);
                string IL_ADI = TeldaRia.Tools.getstring(worksheet.Rows[i]["H"].Value);
                string ILÇE = TeldaRia.Tools.getstring(worksheet.Rows[i]["I"].Value);
                string MAHALLE = TeldaRia.Tools.getstring(worksheet.Rows[i]["J"].Value);
                string POSTA_KODU = TeldaRia.Tools.getstring(worksheet.Rows[i]["K"].Value);
                string STOK_HARF = TeldaRia.Tools.getstring(worksheet.Rows[i]["L"].Value);
                string PRODUCT_NAME = TeldaRia.Tools.getstring(worksheet.Rows[i]["M"].Value);
                // Quantity comes from the cell's numeric value, unlike the other fields, which are
                // read as strings.
                decimal QUANTITYSı = TeldaRia.Tools.getdeci(worksheet.Rows[i]["N"].Value.NumericValue);

                // Every row gets freshly generated GUIDs for order, customer and address ids, so
                // importing the same file twice produces different ids. The sheet's order number
                // is used both as OrderNumber and as CargoTrackingNumber, and AgreedDeliveryDate
                // is set to one day after the import time.
                MarketPlaceOrderUpsertDto mkUpsert = new MarketPlaceOrderUpsertDto()
                {
                    MarketPlaceType = MarketPlaceTypes.NULL,
                    MarketPlaceSettingId = 85,
                    MarketPlaceOrder = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrder()
                    {
                        OrderId = Guid.NewGuid().ToString(),
                        OrderNumber = SiparisNo,
                        CreatedDate = DateTime.Now,
                        OrderDate = DateTime.Now.Date,
                        AgreedDeliveryDate = DateTime.Now.AddDays(1),
                        CustomerId = Guid.NewGuid().ToString(),
                        CustomerName = ADI_SOYADI,
                        CustomerEmail = KULLANICI_ADI_E_POSTA_ADRESI,
                        InvoiceTurkishIdentityNumber = "11111111111",
                        InvoiceTaxNumber = "",
                        InvoiceTaxOffice = "",
                        InvoiceAddressId = Guid.NewGuid().ToString(),
                        InvoiceAddress = ADRES,
                        InvoiceEmail = KULLANICI_ADI_E_POSTA_ADRESI,
                        CargoProviderName = "Kolay Gelsin",
                        CargoTrackingNumber = SiparisNo,
                        Statu = "Siparisiniz Alındı",
                        MicroExport = false,
                        Warehouse = 0

                    }
                };
                // ad soyad ayırması
                var (adi, soyadi) = Ayir(ADI_SOYADI);
                // Ayir splits the full name into first and last name, while the unsplit text is
                // kept as InvoiceFullName.
                mkUpsert.MarketPlaceOrder.InvoiceFirstName = adi;
                mkUpsert.MarketPlaceOrder.InvoiceLastName = soyadi;
                mkUpsert.MarketPlaceOrder.InvoiceFullName = ADI_SOYADI;

                mkUpsert.MarketPlaceOrder.InvoiceCountry = ULKE_KODU;
                mkUpsert.MarketPlaceOrder.InvoicePhoneNumber = TELEFON_NO;
                mkUpsert.MarketPlaceOrder.InvoiceCity = IL_ADI;
                mkUpsert.MarketPlaceOrder.InvoiceCounty = ILÇE;
                mkUpsert.MarketPlaceOrder.InvoiceDistrict = MAHALLE;
                mkUpsert.MarketPlaceOrder.InvoicePostalCode = POSTA_KODU;

                // Delivery fields are filled from the same columns as the invoice fields. Only
                // DeliveryAddressName has its own source, column E.
                mkUpsert.MarketPlaceOrder.DeliveryAddressId = Guid.NewGuid().ToString();
                mkUpsert.MarketPlaceOrder.DeliveryAddress = ADRES;
                mkUpsert.MarketPlaceOrder.DeliveryAddressEmail = KULLANICI_ADI_E_POSTA_ADRESI;
                mkUpsert.MarketPlaceOrder.DeliveryAddressName = TESLIMAT_ADI;
                mkUpsert.MarketPlaceOrder.DeliveryAddressCountry = ULKE_KODU;
                mkUpsert.MarketPlaceOrder.DeliveryAddressPhoneNumber = TELEFON_NO;
                mkUpsert.MarketPlaceOrder.DeliveryAddressCity = IL_ADI;
                mkUpsert.MarketPlaceOrder.DeliveryAddressCounty = ILÇE;
                mkUpsert.MarketPlaceOrder.DeliveryAddressDistrict = MAHALLE;
                mkUpsert.MarketPlaceOrder.DeliveryAddressPostalCode = POSTA_KODU;

                // Column L is used as SKU, merchant SKU and barcode alike.
                var orderline = new Reel.Entities.Dtos.MarketPlaces.MarketPlaceOrderLine
                {
                    ItemId = Guid.NewGuid().ToString(),
                    SKU = STOK_HARF,
                    MerchantSku = STOK_HARF,
                    Barcode = STOK_HARF,
                    ProductName = PRODUCT_NAME,
                    Quantity = QUANTITYSı
                };
                // Each order gets exactly one line, so a sheet with several products for one order
                // number produces several separate orders.
                mkUpsert.MarketPlaceOrder.OrderLines.Add(orderline);

                liste.Add(mkUpsert);
            }
            // Orders are sent only after all rows have been read. On failure the message is shown,
            // and on success this method does nothing further.
            var sonuc = _mdl314.AddExcelMarketPlaceOrder(liste);
            if (!sonuc.Success)
            {
                _tl.ShowErrorMessage(this, Text, sonuc.Message);
                return;
            }
        }

        private void btnSiparisleriExceleAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export happens only while the single-order tab is selected; on any other tab the
            // click does nothing.
            if (xtraTabControl1.SelectedTabPage == pageTekli)
            {
                _tl.ExportToXLSX(this, gridViewMarketOrder);
                return;
            }
        }

        private void btnSiparisleriExceleAktarCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The multi-row tab and the summary tab each export their own grid view.
            if (xtraTabControl1.SelectedTabPage == pageCokluSatir)
            {
                _tl.ExportToXLSX(this, gridViewCokluSatir);
                return;
            }
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                _tl.ExportToXLSX(this, gridView2);
                return;
            }
        }

        private void btnSiparisAra_Click(object sender, EventArgs e)
        {
            // The search button reuses the toolbar listing handler, passing null for sender and
            // arguments.
            btnListele_ItemClick(null, null);
        }

        private void btnPaketTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // PostEditor commits a cell edit still in progress, such as a just-clicked
                // checkbox, so the sec flags read below are current.
                gridViewCokluSatir.PostEditor();
                // Only rows that are both checked (sec) and marked PaketMi are processed, in the
                // list's order.
                foreach (var d in _dsCokluSatir.Where(x => x.sec && x.PaketMi))
                {
                    var sonuc = _mdl.PaketYazdir(d.OrderNumber, d.PackageNumber, d.MarketPlaceSettingId, d.Barcode, d.Paket);
                    // The first failure stops the loop; packages already sent to the designer
                    // before it are not undone. The form is disabled while the message is shown.
                    if (!sonuc.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    // On success, Sonuc holds a JSON-serialized DataSet; on failure, it holds the
                    // message text shown above.
                    var ds = JsonConvert.DeserializeObject<DataSet>(sonuc.Sonuc);
                    var pf = new PrintFunctions();
                    // The designer opens once per selected package, each time with that package's
                    // DataSet and the form's Tag converted to an integer.
                    sonuc = pf.FormTasarla(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag), "", ds, this);
                }
            }
            catch (Exception ex)
            {
                // The form is re-enabled in case the exception happened while it was disabled, and
                // the loading indicator is closed.
                Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
