/*
 * Handles part of a marketplace order form. It bulk-selects grid rows, builds label printer text
 * for single-line and multi-line shipments, keeps the detail grid in step with the focused summary
 * row, colours grid cells, and browses product images fetched from a marketplace service. The
 * focused summary row in gridView1 fills _dsCokluOzetSatir, and gridView2, the 1000-row selector
 * and the toggle-on-edit handler all read it and change each line's sec flag. Both label builders
 * insert their generated ZPL fields into a printer template just before its closing print-quantity
 * and end-of-format commands. The image viewer keeps its position in ResimInt, which the load
 * handler resets and the next/previous buttons move within the list box bounds.
 */
using DevExpress.Office.Utils;
using DevExpress.Pdf;
using DevExpress.XtraRichEdit;
using static ZallaNix.Entegrasyon.mdl_460_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace BririLix.Entegrasyon
{
    public partial class frm_460_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sets sec on every data line whose order number matches one of the first 1000 grid rows.
        /// The active tab decides whether the summary-detail grid or the multi-line grid is used.
        /// The counter counts grid rows, not lines changed, so 1000 rows of two lines each set 2000
        /// lines.
        /// </summary>
        private void btnSec1000lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var IlkMi = 0;

            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Commits any pending cell edit so the grid refresh below does not discard it.
                gridView2.PostEditor();

                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        // Reads rows by handle, from 0 to RowCount - 1, in the order the grid
                        // currently shows them.
                        var row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);
                        IlkMi = IlkMi + 1;
                        foreach (MarketPlaceOrderOrtakBarkod Orta in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            Orta.sec = true;
                        }
                        if (IlkMi == 1000)
                        {
                            break;
                        }
                    }
                }
                catch { }

                // Redraws the grid so the new sec values become visible.
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();

                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);
                    IlkMi = IlkMi + 1;
                    foreach (MarketPlaceOrderOrtakBarkod Orta in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        Orta.sec = true;
                    }
                    if (IlkMi == 1000)
                    {
                        break;
                    }
                }

                gridViewCokluSatir.RefreshData();
            }
        }

        /// <summary>
        /// Builds label text for a shipment with one product line. The line count is always printed
        /// as 1, and the total is always Miktar.
        /// </summary>
        public string SetEtiketTekli(string YazıcıIcerik, string Urun, string KisaIsim, int Miktar, string KargoBarkodu, string Market, string OzelMetinNot, string Mensei, bool Micro, string Magaza)
        {
            string Kargo = KargoBarkodu;
            string icerik = "";
            string str2_UrunMiktar_BASLIK = "^FT150,830^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,830^A0N,23,31^FH^FDMiktar^FS";
            int UrunAciklamaSatirı = 850;

            // A non-empty short name replaces Urun. It is mapped to ASCII letters and wrapped in
            // asterisks, so "Çay" becomes "*Cay*".
            if (Tools.getstring(KisaIsim) != "")
            {
                Urun = "*" + ReplaceTurkishChars(Tools.getstring(KisaIsim)) + "*";
            }

            // Product text goes at x 30 and quantity at x 550, both at y 850, just under the
            // header printed at y 830.
            var str2_UrunMiktar = $"^FT30,{UrunAciklamaSatirı}^A0N,23,28^FH^FD{Urun}^FS  ^FT550,{UrunAciklamaSatirı}^A0N,23,31^FH^FD{Miktar}^FS";

            icerik = icerik + str2_UrunMiktar;

            var str2_UrunSortu = "^FT630,900^A0N,23,28^FH^FDSatir Sayisi^FS";
            var str2_UrunSortuSayi = $"^FT700,930^A0N,23,28^FH^FD{1}^FS^";
            var str2_UrunMiktarToplam = "^FT630,850^A0N,23,28^FH^FDToplam Miktar^FS";
            var str2_UrunMiktartoplamSayi = $"^FT700,880^A0N,23,28^FH^FD{Miktar}^FS^";

            // Prints a two-dimensional barcode of the cargo code at 750,1000, and prints the same
            // code as text at 590,1120.
            var KargoQr = "QR Barkod   " + "^BY126,126" + "^FT750,1000" + "^BXI,7,200,0,0,1,~  " + "^FH^FD" + Kargo + "^FS";
            var KargoNoYazı = "^FT590,1120^A0N,23,28^FH^FD" + Kargo + "^FS";
            string str = "^FT100,800^A0N,23,28^FH^FDPazaryeri : " + Market + "  " + Magaza + "^FS";
            string str3 = "^FT150,1100^A0N,23,28^FH^FD Mikro İhracat  Made in " + Mensei + " ^FS";
            var _tarih = DateTime.Now;
            // The timestamp has seven fractional-second digits and is printed near the bottom of
            // the label.
            var str4 = _tarih.ToString("yyyy-MM-dd HH:mm:ss.fffffff");
            var AnaSite = "^FT150,1050^A0N,18,18^FH^FD " + OzelMetinNot + "^FS";
            var Tarih = "^FT150,1150^A0N,18,18^FH^FD " + str4 + "^FS";
            var str5 = "^FT150,1180^A0N,18,18^FH^FDEntegrasyon  www.etiketci.example  Tarafindan Yapılmıstir.^FS";

            string str6 = YazıcıIcerik;
            var DevamString = " " + str + "  " + str2_UrunMiktar_BASLIK + icerik + " " + str2_UrunMiktarToplam + str2_UrunMiktartoplamSayi + " " + str2_UrunSortu + str2_UrunSortuSayi + " " + KargoQr + KargoNoYazı + Tarih + AnaSite + " " + str5 + "  " + "^PQ1,0,1,Y" + "^XZ" + "  ";
            // Micro builds the same sequence but adds the "Made in" line, with the origin country
            // at y 1100, between the note and the footer.
            if (Micro == true)
            {
                DevamString = " " + str + "  " + str2_UrunMiktar_BASLIK + icerik + " " + str2_UrunMiktarToplam + str2_UrunMiktartoplamSayi + " " + str2_UrunSortu + str2_UrunSortuSayi + " " + KargoQr + KargoNoYazı + Tarih + AnaSite + str3 + " " + str5 + "  " + "^PQ1,0,1,Y" + "^XZ" + "  ";
            }
            // Each occurrence of the template's closing print-quantity plus end-of-format pair is
            // replaced by the new fields followed by that same pair. This places the fields inside
            // the label. A template without that exact sequence comes back unchanged.
            str6 = str6.Replace("^PQ1,0,1,Y" + "^XZ", DevamString);
            return str6;
        }

        /// <summary>
        /// Builds label text for a shipment with several product lines. Each line gets one printed
        /// row, and the totals box shows the line count and the summed quantity.
        /// </summary>
        public string SetEtiketCoklu(string YazıcıIcerik, string KargoBarkodu, string Market, List<MarketPlaceOrderOrtakBarkod> Satir, string OzelMetinNot, bool Micro, string Magaza)
        {
            string KargoBarkod = KargoBarkodu;
            string icerik = "";
            string UrunKod_BASLIK = "^FT150,830^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,830^A0N,23,31^FH^FDMiktar^FS";
            // Row y position starts at 850 and grows by 50 per line, so three lines print at 850,
            // 900 and 950.
            int y = 850;
            decimal UrunToplamadet = 0;
            foreach (var dr in Satir)
            {
                string row = "";
                string _kisa = ReplaceTurkishChars(Tools.getstring(dr.StokKisaIsmi));
                // A line with no package name and a package quantity of 0 prints its own product
                // and Quantity. Otherwise the package text and PaketQuantity are printed instead.
                if (Tools.getstring(dr.Paket) == string.Empty && Tools.Tamsayi(dr.PaketQuantity) == 0)
                {
                    if (_kisa != "")
                    {
                        // A short name prints as "*name-*". With Micro, the origin country is
                        // appended directly after the product text, with no separator.
                        row = $"^FT30,{y}^A0N,23,28^FH^FD{'*'}{_kisa}-{'*'}^FS  ^FT550,{y}^A0N,23,31^FH^FD{dr.Quantity}^FS";
                        if (Micro)
                        {
                            row = $"^FT30,{y}^A0N,23,28^FH^FD{'*'}{_kisa}-{'*'}{dr.Mensei}^FS  ^FT550,{y}^A0N,23,31^FH^FD{dr.Quantity}^FS";
                        }
                    }
                    else
                    {
                        // Without a short name, the merchant SKU is printed.
                        row = $"^FT30,{y}^A0N,23,28^FH^FD{dr.MerchantSku}^FS  ^FT550,{y}^A0N,23,31^FH^FD{dr.Quantity}^FS";
                        if (Micro)
                        {
                            row = $"^FT30,{y}^A0N,23,28^FH^FD{dr.MerchantSku}{dr.Mensei}^FS  ^FT550,{y}^A0N,23,31^FH^FD{dr.Quantity}^FS";
                        }
                    }
                    // The total adds whichever quantity was printed for the line, so the two
                    // branches never both count the same line.
                    UrunToplamadet = UrunToplamadet + dr.Quantity;
                }
                else
                {
                    string urun = "";
                    // Package "DOKME" prints "(DOKME) " followed by the SKU. Any other package
                    // value prints the package name itself.
                    if (Tools.getstring(dr.Paket) == "DOKME")
                    {
                        urun = "(DOKME) " + Tools.getstring(dr.MerchantSku);
                    }
                    else
                    {
                        urun = Tools.getstring(dr.Paket);
                    }
                    row = $"^FT30,{y}^A0N,23,28^FH^FD{urun}^FS  ^FT550,{y}^A0N,23,31^FH^FD{dr.PaketQuantity}^FS";
                    if (Micro)
                    {
                        row = $"^FT30,{y}^A0N,23,28^FH^FD{urun}{dr.Mensei}^FS  ^FT550,{y}^A0N,23,31^FH^FD{dr.PaketQuantity}^FS";
                    }
                    UrunToplamadet = UrunToplamadet + dr.PaketQuantity;
                }

                icerik = icerik + row;
                y = y + 50;
            }
            var UrunSortuBasligi = "^FT630,900^A0N,23,28^FH^FDSatir Sayisi^FS";
            // Line count is the number of list entries, which matches the number of rows printed
            // above.
            var UrunSortuSayi = $"^FT700,930^A0N,23,28^FH^FD{Tools.Tamsayi(Satir.Count())}^FS^";
            var UrunMiktarToplamBasligi = "^FT630,850^A0N,23,28^FH^FDToplam Miktar^FS";
            var UrunMiktarToplamSayi = $"^FT700,880^A0N,23,28^FH^FD{UrunToplamadet}^FS^";
            var KargoQr = "QR Barkod   " + "^BY126,126" + "^FT750,1000" + "^BXI,7,200,0,0,1,~  " + "^FH^FD" + KargoBarkod + "^FS";
            var KargoNoYazı = "^FT590,1120^A0N,23,28^FH^FD" + KargoBarkod + "^FS";
            var Aciklama = "^FT100,800^A0N,23,28^FH^FDPazaryeri : " + Market + "  " + Magaza + "^FS";
            string str3 = "^FT150,1050^A0N,18,18^FH^FD " + OzelMetinNot + "^FS";
            var _tarih = DateTime.Now;
            var Tarih = _tarih.ToString("yyyy-MM-dd HH:mm:ss.fffffff");
            var str4 = "^FT150,1150^A0N,18,18^FH^FD " + Tarih + "^FS";
            var str5 = "^FT150,1180^A0N,18,18^FH^FDEntegrasyon  www.etiketci.example  Tarafindan Yapılmıstir.^FS";
            string str6 = YazıcıIcerik;
            var DevamString = " " + Aciklama + "  " + UrunKod_BASLIK + icerik + " " + UrunMiktarToplamBasligi + UrunMiktarToplamSayi + " " + UrunSortuBasligi + UrunSortuSayi + " " + KargoQr + KargoNoYazı + str4 + " " + str3 + str5 + "  " + "^PQ1,0,1,Y" + "^XZ" + "  ";
            // Same template splice as the single-line builder. The generated block goes just
            // before the closing print-quantity and end-of-format commands.
            str6 = str6.Replace("^PQ1,0,1,Y" + "^XZ", DevamString);
            return str6;
        }

        /// <summary>
        /// Shows the detail lines of the summary row the user focuses.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Negative handles, such as group rows or no focus, leave the detail grid as it
                // is.
                if (gridView1.FocusedRowHandle < 0)
                    return;

                var row = (Ozet)gridView1.GetFocusedRow();

                _dsCokluOzetSatir = new List<MarketPlaceOrderOrtakBarkod>();
                // The field now refers to the focused summary's own Detay list. Later sec changes
                // made through _dsCokluOzetSatir therefore change that summary's details too.
                _dsCokluOzetSatir = row.Detay;

                gridControl2.DataSource = _dsCokluOzetSatir;
                gridView2.BestFitColumns();
            }
            catch (Exception)
            {
                // Rethrows any failure unchanged to the caller of the event.
                throw;
            }
        }

        /// <summary>
        /// Before gridView2 opens an editor, flips sec for every detail line sharing the focused
        /// row's order and package number. This keeps all lines of one package selected or cleared
        /// together.
        /// </summary>
        private void gridView2_ShowingEditor(object sender, CancelEventArgs e)
        {
            gridView2.PostEditor();

            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            string OrderNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["OrderNumber"]));
            string PackageNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["PackageNumber"]));

            // The current sec value of the focused cell is read once. Every matching line gets its
            // inverse, so mixed states across a package become uniform.
            bool Sec = Tools.getbool(gridView2.GetFocusedRowCellValue(gridView2.Columns["sec"]));
            foreach (var Satir in _dsCokluOzetSatir.Where(x => x.OrderNumber == OrderNumber && x.PackageNumber == PackageNumber))
            {
                Satir.sec = !Sec;
            }

            // Refreshes every grid from all the shared data lists so the toggle shows everywhere.
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// Colours gridView2 cells. The rules run in order and later ones overwrite earlier ones,
        /// so the focused-row style beats both the overdue and the heavy micro-export colours.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                var AgreedDeliveryDate = Tools.getdate(view.GetRowCellValue(e.RowHandle, view.Columns["AgreedDeliveryDate"]));
                var Desi = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SiparisDesi"]));
                var MicroExport = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["MicroExport"]));
                if (e.Column.FieldName == "AgreedDeliveryDate")
                {
                    // Only the AgreedDeliveryDate cell turns dark red when the agreed date has
                    // already passed.
                    if (DateTime.Now > AgreedDeliveryDate)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 43, 00);
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    }
                }

                // Lines with at least 10 in SiparisDesi that are micro-export are coloured purple.
                // The column is not checked, so every cell of the row gets the colour.
                if (Desi >= 10 && MicroExport == true)
                {
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Purple;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    }
                }

                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Maps Turkish letters to Latin ones one character at a time, so "Çiçek" becomes "Cicek".
        /// </summary>
        public static string ReplaceTurkishChars(string input)
        {
            // Null or empty input is returned as is.
            if (string.IsNullOrEmpty(input))
                return input;

            // Türkçe karakterlerin yerine kullanılacak Latin alfabesindeki karakterler
            Dictionary<char, char> replacements = new Dictionary<char, char>
    {
        {'ç','c'},
        {'Ç','C'},
        {'ğ','g'},
        {'Ğ','G'},
        {'ı','i'},
        {'I','I'},
        {'İ','I'},
        {'ö','o'},
        {'Ö','O'},
        {'ş','s'},
        {'Ş','S'},
        {'ü','u'},
        {'Ü','U'}
    };

            StringBuilder sb = new StringBuilder(input.Length);

            foreach (char c in input)
            {
                // Characters without an entry, including plain 'i', are copied unchanged. 'I' maps
                // to itself.
                sb.Append(replacements.ContainsKey(c) ? replacements[c] : c);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Fetches product details for the focused order line from its marketplace. It lists every
        /// image URL across the returned variants and opens the first image in the viewer.
        /// </summary>
        private void btnUrunResmiGöster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                    return;

                var Row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();

                // Resets the viewer position so the list starts at its first image.
                ResimInt = 0;

                Reel.Infrastructure.MarketPlaces.HepsiBuradaService hepsiBuradaService = new Reel.Infrastructure.MarketPlaces.HepsiBuradaService();
                Reel.Infrastructure.MarketPlaces.TrendyolService trendyolService = new Reel.Infrastructure.MarketPlaces.TrendyolService();
                Reel.Infrastructure.MarketPlaces.N11Service n11Service = new Reel.Infrastructure.MarketPlaces.N11Service();
                Reel.Infrastructure.MarketPlaces.PazaramaService pazaramaService = new Reel.Infrastructure.MarketPlaces.PazaramaService();
                Reel.Infrastructure.MarketPlaces.IdeaSoftService ideaSoftService = new Reel.Infrastructure.MarketPlaces.IdeaSoftService();
                Reel.Infrastructure.MarketPlaces.CicekSepetiService cicekSepetiService = new Reel.Infrastructure.MarketPlaces.CicekSepetiService();
                Reel.Infrastructure.MarketPlaces.ShopifyService shopifyService = new Reel.Infrastructure.MarketPlaces.ShopifyService();
                Reel.Infrastructure.MarketPlaces.IkasService ikasService = new Reel.Infrastructure.MarketPlaces.IkasService();
                Reel.Infrastructure.MarketPlaces.IdefixService idefixkService = new Reel.Infrastructure.MarketPlaces.IdefixService();
                Reel.Infrastructure.MarketPlaces.KoctasService koctasService = new Reel.Infrastructure.MarketPlaces.KoctasService();
                Reel.Infrastructure.MarketPlaces.PttAvmService pttAvmService = new Reel.Infrastructure.MarketPlaces.PttAvmService();
                // The management service receives one service per supported marketplace.
                // GetProductDetail picks the right one from MarketPlaceType.
                Reel.Infrastructure.MarketPlaces.MarketPlaceManagementService marketPlaceManagement = new Reel.Infrastructure.MarketPlaces.MarketPlaceManagementService(
                    hepsiBuradaService, trendyolService, n11Service, pazaramaService, ideaSoftService, cicekSepetiService, shopifyService, ikasService, idefixkService, koctasService, pttAvmService);

                Reel.Entities.Dtos.MarketPlaces.GetProductDetailParameterDto firstSync = new Reel.Entities.Dtos.MarketPlaces.GetProductDetailParameterDto();
                firstSync.User = new Reel.Entities.Dtos.MarketPlaces.UserDto
                {
                    ApiKey = Row.ApiKey,
                    ApiSecret = Row.ApiSecret,
                    MerchantId = Row.MerchantId
                };
                firstSync.MarketPlaceType = Row.Pazaryeri;
                // Idefix products are looked up by SKU, and every other marketplace by Barcode.
                if (firstSync.MarketPlaceType == Reel.Entities.Enums.MarketPlaceTypes.Idefix)
                {
                    firstSync.Barkod = Row.SKU;
                }
                else
                {
                    firstSync.Barkod = Row.Barcode;
                }
                var result = marketPlaceManagement.GetProductDetail(firstSync);
                if (result.Success == true)
                {
                    dockStokResim.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    dockStokResim.Text = Row.MerchantSku + " / " + Row.Barcode + " / " + Row.ProductName;
                    listBoxControl1.Items.Clear();
                    // Images of all variants are listed in one flat sequence, in the order the
                    // variants are returned.
                    foreach (Reel.Entities.Dtos.MarketPlaces.Product variantData in result.Data)
                    {
                        foreach (Reel.Entities.Dtos.MarketPlaces.Image image in variantData.images)
                        {
                            listBoxControl1.Items.Add(image.url.ToString());
                        }
                    }
                    // Loads the image at index 0, since ResimInt was just reset.
                    pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves to the next image. When already at the last one, the increment is undone. With
        /// three items, index 2 goes to 3, which is out of range, so it returns to 2.
        /// </summary>
        private void btnSonraki_Click(object sender, EventArgs e)
        {
            ResimInt++;
            if (!(listBoxControl1.Items.Count - 1 < ResimInt))
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
            }
            else
            {
                ResimInt--;
            }
        }

        /// <summary>
        /// Moves to the previous image. When already at the first one, the decrement is undone, so
        /// the index never stays below 0.
        /// </summary>
        private void btnIOnceki_Click(object sender, EventArgs e)
        {
            ResimInt--;
            if (!(ResimInt < 0))
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
            }
            else
            {
                ResimInt++;
            }
        }
    }
}
