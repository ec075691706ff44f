/*
 * Builds ZPL label text for cargo shipments and handles row selection in the order grids of a
 * ribbon form. The two label builders take a carrier's printer template and may cut or patch it
 * based on the cargo barcode prefix. They then replace its ^XZ terminator with a block of product
 * lines, totals, a two-dimensional barcode of the cargo barcode, a timestamp and a footer. The
 * selection handlers set the sec flag on objects in the backing lists (_ds, _dsCokluSatir,
 * _dsCokluOzetSatir) rather than on grid cells, then refresh the view so the change shows.
 * Focusing a summary row in gridView1 loads its Detay list as gridView2's data, which the
 * gridView2 handlers then read and update.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using ReelClassLibrary;
using BririLix;
using static ZallaNix.Entegrasyon.mdl_414_MarketPlaceOrder_OrtakBarkod;
using DalleDex;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Transactions;
using System.Xml.Serialization;

namespace BririLix.Entegrasyon
{
    public partial class frm_414_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Marks as selected every detail item whose OrderNumber matches one of the first 1000 rows
        /// of the grid on the active tab. Rows are counted, not distinct orders, so two rows of the
        /// same order use up two of the 1000. say is raised before the check, so the 1000th row is
        /// still processed before the loop stops.
        /// </summary>
        private void btnSec1000lu_ItemClick(object sender, ItemClickEventArgs e)
        {
            int say = 0;
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Commits any open cell edit to the bound object first, so the loop reads the
                // edited values.
                gridView2.PostEditor();
                try
                {
                    for (int rowHandle = 0; rowHandle < gridView2.RowCount; rowHandle++)
                    {
                        var row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(rowHandle);
                        say++;

                        // Matching goes by OrderNumber over the whole _dsCokluOzetSatir list, so
                        // every detail item of that order is selected; the OrderBy only sets the
                        // visiting order.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        if (say == 1000)
                        {
                            break;
                        }

                    }
                }
                catch (Exception) { }

                // The objects were changed directly, not through the view, so RefreshData is
                // needed for the new sec values to appear.
                gridView2.RefreshData();
            }
            else
            {
                // Same pass for the other tab, over gridViewCokluSatir and _dsCokluSatir, with no
                // date ordering and no try block.
                gridViewCokluSatir.PostEditor();
                for (int rowHandle = 0; rowHandle < gridViewCokluSatir.RowCount; rowHandle++)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(rowHandle);
                    say++;

                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }
                    if (say == 1000)
                    {
                        break;
                    }

                }
                gridViewCokluSatir.RefreshData();
            }
        }
        /// <summary>
        /// Builds a single-product label: the product line, a line count fixed at 1, the total
        /// quantity, the barcode block and the footer are joined into one ZPL block. That block
        /// replaces the template's ^XZ. A null KargoBarkodu throws at the first StartsWith.
        /// </summary>
        public string SetEtiketTekli(string YazıcıIcerik, string Urun, string KisaIsim, int Miktar, string KargoBarkodu, string Market, string OzelMetinNot, string Mensei,bool Micro, string Magaza)
        {
            string BarkodDegeri = KargoBarkodu;

            // y anchors the header (y-20) and the product line (y); every summary field sits at a
            // fixed offset from x. For a cargo barcode starting with "888": y=720 and x=670. The
            // header lands at 700, the product at 720 and the market line at 670. The total label
            // and value land at 720 and 750, the line count label and value at 770 and 800. The
            // barcode lands at 870, its text at 990, the timestamp at 1020 and the footer at 1050.
            int y = 850;
            int x = 800;
            if (KargoBarkodu.StartsWith("888"))
            {
                y = 720;
                x = 670;
            }
            else if (KargoBarkodu.StartsWith("727"))
            {
                y = 790;
                x = 740;
            }
            else
            {

            }


            string ta = "";
            string baslik = string.Format("^FT150,{0}^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,{1}^A0N,23,31^FH^FDMiktar^FS", y - 20, y - 20);
            // When BastaMiktar is set, the quantity column moves to the left and the product code
            // follows at 120; otherwise the product is at the left and the quantity at 520/550.
            // The product line below swaps the same way.
            if (BastaMiktar)
            {
                baslik = string.Format("^FT30,{0}^A0N,23,28^FH^FDAdet^FS^FT120,{1}^A0N,23,31^FH^FDUrun Kodu^FS", y - 20, y - 20);
            }

            // A non-empty short name replaces the Urun argument and is printed between asterisks
            // with Turkish letters transliterated, e.g. "Çanta" becomes "*Canta*".
            if (Tools.getstring(KisaIsim) != "")
            {
                Urun = "*" + ReplaceTurkishChars(Tools.getstring(KisaIsim)) + "*";
            }

            string sat = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", y, Urun, y, Miktar);
            if (BastaMiktar)
            {
                sat = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}^FS", y, Miktar, y, Urun);
            }
            ta += sat;

            string adet = string.Format("^FT630,{0}^A0N,23,28^FH^FDSatir Sayisi^FS", x + 100);
            string tadet = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", x + 130, 1);

            string miktar = string.Format("^FT630,{0}^A0N,23,28^FH^FDToplam Miktar^FS", x + 50);
            string tmiktar = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", x + 80, Miktar);

            // ^BX prints a two-dimensional barcode of the cargo barcode at x+200; the same value
            // is printed as plain text 120 below it.
            string qrbarkod = string.Format("QR Barkod   ^BY126,126^FT750,{0}^BXI,7,200,0,0,1,~  ^FH^FD{1}^FS", x + 200, BarkodDegeri);
            string qrbarkodunalti = string.Format("^FT590,{0}^A0N,23,28^FH^FD{1}^FS", x + 320, BarkodDegeri);

            string styr = string.Format("^FT100,{0}^A0N,23,28^FH^FDPazaryeri : {1}  {2}^FS", x, Market, Magaza);

            string Menseistr = string.Format("^FT150,{0}^A0N,23,28^FH^FD Mikro İhracat  Made in {1} ^FS", x + 300, Mensei);
            string tarih = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", x + 250, OzelMetinNot);
            // Timestamp of the moment the label is built, with seven fractional-second digits.
            string tarihsaat = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", x + 350, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff"));
            string magaza = string.Format("^FT150,{0}^A0N,18,18^FH^FDEntegrasyon  www.vendor.example  Tarafindan Yapilmistir.^FS", x + 380);

            string Icerik1 = YazıcıIcerik;

            // Kapat ends with ^PQ1,0,1,Y (one copy) and its own ^XZ, so the template stays closed
            // after its ^XZ is replaced. The Micro variant adds the origin line at x+300.
            string Kapat = " " + styr + "  " + baslik + ta + " " + miktar + tmiktar + " " + adet + tadet + " " + qrbarkod + qrbarkodunalti + tarihsaat + tarih + " " + magaza + "  ^PQ1,0,1,Y^XZ  ";
            if (Micro)
            {
                Kapat = " " + styr + "  " + baslik + ta + " " + miktar + tmiktar + " " + adet + tadet + " " + qrbarkod + qrbarkodunalti + tarihsaat + tarih + Menseistr + " " + magaza + "  ^PQ1,0,1,Y^XZ  ";
            }
            // For "627" barcodes, everything from the first "-----" on is dropped. ^XZ is added
            // back if the kept part doesn't end with it, so the block still has a terminator to
            // replace. With no "-----", the template is kept whole.
            if (KargoBarkodu.StartsWith("627"))
            {
                int index = Icerik1.IndexOf("-----");
                if (index != -1)
                {
                    string modifiedString = Icerik1.Substring(0, index);
                    if (!modifiedString.TrimEnd().EndsWith("^XZ"))
                        modifiedString += "^XZ";

                    Icerik1 = modifiedString;
                }
            }
            // For "727" barcodes, the data of each field at ^FT113,78 with that font is replaced
            // by the fixed text "LITROS". The lazy .*? stops at the nearest ^FS, so only that
            // field's data changes.
            if (KargoBarkodu.StartsWith("727"))
            {

                string Baslik = Icerik1;
                string Sehir = "LITROS";
                Icerik1 = System.Text.RegularExpressions.Regex.Replace(Baslik, @"\^FT113,78\^A0N,28,28\^FH\\\^FD.*?\^FS", @"^FT113,78^A0N,28,28^FH\^FD" + Sehir + "^FS");

            }
            // Every "^XZ" in the template is replaced, so a template with several gets the block
            // several times and one with none gets no block. The cut and the regex run first so
            // they act on the template only, not on the added block.
            Icerik1 = Icerik1.Replace("^XZ", Kapat); ;
            return Icerik1;
        }
        /// <summary>
        /// Maps Turkish letters to ASCII ones one character at a time and copies all other
        /// characters unchanged; null or empty input is returned as is. It is used on short stock
        /// names before they go into label fields.
        /// </summary>
        public static string ReplaceTurkishChars(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            Dictionary<char, char> replacements = new Dictionary<char, char>
            {
                { 'ç', 'c' }, { 'Ç', 'C' },
                { 'ğ', 'g' }, { 'Ğ', 'G' },
                { 'ı', 'i' }, { 'I', 'I' }, { 'İ', 'I' },
                { 'ö', 'o' }, { 'Ö', 'O' },
                { 'ş', 's' }, { 'Ş', 'S' },
                { 'ü', 'u' }, { 'Ü', 'U' }
            };

            // Each character maps to exactly one character, so the input length is the exact
            // capacity.
            var sb = new System.Text.StringBuilder(input.Length);
            foreach (char c in input)
            {
                if (replacements.TryGetValue(c, out char newChar))
                    sb.Append(newChar);
                else
                    sb.Append(c);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Builds a label for several order lines. It uses the same template cut, regex patch and
        /// ^XZ replacement as SetEtiketTekli, but prints one product line per item of Satir. Each
        /// line sits 50 below the previous one. An empty Satir gives no lines, a total of 0 and a
        /// count of 0.
        /// </summary>
        public string SetEtiketCoklu(string YazıcıIcerik, string KargoBarkodu, string Market, List<MarketPlaceOrderOrtakBarkod> Satir, string OzelMetinNot, bool Micro, string Magaza)
        {
            string BarkodDegeri = KargoBarkodu;

            int y = 850;
            int x = 800;
            if (KargoBarkodu.StartsWith("888"))
            {
                y = 720;
                x = 670;
            }
            else if (KargoBarkodu.StartsWith("727"))
            {
                y = 790;
                x = 740;
            }
            else
            {

            }
            string ta = "";
            string baslik = string.Format("^FT150,{0}^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,{1}^A0N,23,31^FH^FDMiktar^FS", y - 20, y - 20);
            if (BastaMiktar)
            {
                baslik = string.Format("^FT30,{0}^A0N,23,28^FH^FDAdet^FS^FT120,{1}^A0N,23,31^FH^FDUrun Kodu^FS", y - 20, y - 20);
            }
            decimal Miktar = 0;
            foreach (var item in Satir)
            {
                var sat = "";
                // Items with no Paket text and a PaketQuantity of 0 print their own product and
                // Quantity; all others print the package and PaketQuantity.
                if (Tools.getstring(item.Paket) == string.Empty && Tools.Tamsayi(item.PaketQuantity) == 0)
                {
                    if (Tools.getstring(item.StokKisaIsmi) != "")
                    {
                        string StokKisaIsmi = ReplaceTurkishChars(Tools.getstring(item.StokKisaIsmi));
                        // The format puts the dash before the closing asterisk: short name "KALEM"
                        // prints as "*KALEM-*". With Micro and origin "TR" it prints "*KALEM-*TR",
                        // or "*KALEM*TR-*" when BastaMiktar is set.
                        sat = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}-{3}^FS  ^FT550,{4}^A0N,23,31^FH^FD{5}^FS", y, '*', StokKisaIsmi, '*', y, item.Quantity);
                        if (BastaMiktar)
                        {
                            sat = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}-{5}^FS", y, item.Quantity, y, '*', StokKisaIsmi, '*');
                            if (Micro)
                            {
                                sat = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}{5}{6}-{7}^FS", y, item.Quantity, y, '*', StokKisaIsmi, '*',item.Mensei, '*');
                            }
                        }
                        else
                        {
                            if (Micro)
                            {
                                sat = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}-{3}{4}^FS  ^FT550,{5}^A0N,23,31^FH^FD{6}^FS", y, '*', StokKisaIsmi, '*', item.Mensei, y, item.Quantity);
                            }
                        }

                    }
                    else
                    {
                        // Without a short name the MerchantSku is printed; with Micro the origin
                        // is appended directly, e.g. "ABC12" and "TR" give "ABC12TR".
                        sat = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", y, item.MerchantSku, y, item.Quantity);
                        if (BastaMiktar)
                        {
                            sat = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}^FS", y, item.Quantity, y, item.MerchantSku);
                            if (Micro)
                            {
                                sat = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}^FS", y, item.Quantity, y, item.MerchantSku, item.Mensei);
                            }
                        }
                        else
                        {
                            if (Micro)
                            {
                                sat = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}^FS  ^FT550,{3}^A0N,23,31^FH^FD{4}^FS", y, item.MerchantSku, item.Mensei, y, item.Quantity);
                            }

                        }
                    }

                    Miktar += item.Quantity;
                }
                else
                {
                    string Urun = "";
                    // Package "DOKME" prints "(DOKME) " followed by the transliterated short name;
                    // any other package text is printed as it is.
                    if (Tools.getstring(item.Paket) == "DOKME")
                    {
                        Urun = "(DOKME) " + ReplaceTurkishChars(Tools.getstring(item.StokKisaIsmi));
                    }
                    else
                    {
                        Urun = Tools.getstring(item.Paket);
                    }
                    sat = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", y, Urun, y, item.PaketQuantity);
                    if (BastaMiktar)
                    {
                        sat = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}^FS", y, item.PaketQuantity, y, Urun);
                        if (Micro)
                        {
                            sat = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}^FS", y, item.PaketQuantity, y, Urun, item.Mensei);
                        }
                    }
                    else
                    {
                        if (Micro)
                        {
                            sat = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}^FS  ^FT550,{3}^A0N,23,31^FH^FD{4}^FS", y, Urun, item.Mensei, y, item.PaketQuantity);
                        }
                    }

                    Miktar += item.PaketQuantity;
                }
                ta += sat;

                y += 50;
            }

            string adet = string.Format("^FT630,{0}^A0N,23,28^FH^FDSatir Sayisi^FS", x + 100);
            // The line count is the number of items in Satir, not the summed quantity held in
            // Miktar.
            string tadet = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", x + 130, Tools.Tamsayi(Satir.Count()));

            string miktar = string.Format("^FT630,{0}^A0N,23,28^FH^FDToplam Miktar^FS", x + 50);
            string tmiktar = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", x + 80, Miktar);

            string qrbarkod = string.Format("QR Barkod   ^BY126,126^FT750,{0}^BXI,7,200,0,0,1,~  ^FH^FD{1}^FS", x + 200, BarkodDegeri);
            string qrbarkodunalti = string.Format("^FT590,{0}^A0N,23,28^FH^FD{1}^FS", x + 320, BarkodDegeri);

            string styr = string.Format("^FT100,{0}^A0N,23,28^FH^FDPazaryeri : {1}  {2}^FS", x, Market, Magaza);
            string tarih = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", x + 250, OzelMetinNot);
            string tarihsaat = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", x + 350, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff"));
            string magaza = string.Format("^FT150,{0}^A0N,18,18^FH^FDEntegrasyon  www.vendor.example  Tarafindan Yapilmistir.^FS", x + 380);

            string Icerik1 = YazıcıIcerik;

            // Unlike SetEtiketTekli, no separate origin line is added for Micro; the origin
            // already appears inside each product line.
            string Kapat = " " + styr + "  " + baslik + ta + " " + miktar + tmiktar + " " + adet + tadet + " " + qrbarkod + qrbarkodunalti + tarihsaat + " " + tarih + magaza + "  ^PQ1,0,1,Y^XZ  ";


            if (KargoBarkodu.StartsWith("627"))
            {
                int index = Icerik1.IndexOf("-----");
                if (index != -1)
                {
                    string modifiedString = Icerik1.Substring(0, index);
                    if (!modifiedString.TrimEnd().EndsWith("^XZ"))
                        modifiedString += "^XZ";

                    Icerik1 = modifiedString;
                }
            }

            if (KargoBarkodu.StartsWith("727"))
            {

                string Baslik = Icerik1;
                string Sehir = "LITROS";
                Icerik1 = System.Text.RegularExpressions.Regex.Replace(Baslik, @"\^FT113,78\^A0N,28,28\^FH\\\^FD.*?\^FS", @"^FT113,78^A0N,28,28^FH\^FD" + Sehir + "^FS");

            }
            Icerik1 = Icerik1.Replace("^XZ", Kapat);
            return Icerik1;
        }
        private void btnStokDeğistir_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Row handles below zero are not data rows and are ignored. Otherwise the focused Ozet's
        /// Detay list becomes _dsCokluOzetSatir and the data source of gridControl2. Both refer to
        /// the same list, so sec flags set through gridView2 stay on that summary's Detay items
        /// when it is focused again.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                Ozet ozet = (Ozet)gridView1.GetFocusedRow();
                _dsCokluOzetSatir = new List<MarketPlaceOrderOrtakBarkod>();
                _dsCokluOzetSatir = ozet.Detay;
                gridControl2.DataSource = _dsCokluOzetSatir;
                // Resizes gridView2's columns to fit the newly loaded rows.
                gridView2.BestFitColumns();



            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Opening any editor in gridView2 toggles selection for every item of _dsCokluOzetSatir
        /// that shares the focused row's OrderNumber and PackageNumber. SecVal is read once before
        /// the loop, so all matching items get the same value: if the focused row is unselected,
        /// they all become selected. RefreshGridView then receives every list.
        /// </summary>
        private void gridView2_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            gridView2.PostEditor();
            GridView view = sender as GridView;

            var OrderNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["OrderNumber"]));
            var PackageNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["PackageNumber"]));
            var SecVal = Tools.getbool(gridView2.GetFocusedRowCellValue(gridView2.Columns["sec"]));

            foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == OrderNumber && x.PackageNumber == PackageNumber).ToList())
            {
                item.sec = !SecVal;
            }


            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// Colors gridView2 cells with three rules applied in order. A later rule overwrites an
        /// earlier one's colors.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            try
            {
                // Only data rows, with non-negative handles, are styled.
                if (e.RowHandle >= 0)
                {
                    var AgreedDeliveryDate = Tools.getdate(view.GetRowCellValue(e.RowHandle, view.Columns["AgreedDeliveryDate"]));
                    var SiparisDesi = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SiparisDesi"]));
                    bool MicroExport = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["MicroExport"]));
                    if (e.Column.FieldName == "AgreedDeliveryDate")
                    {
                        // Compared with the current local time on each repaint, so the cell turns
                        // to the 186,43,0 background once the agreed date has passed.
                        if (DateTime.Now > AgreedDeliveryDate)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 43, 0);
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                        }
                    }
                    // Applies to every cell of the row, including the date cell, so it replaces
                    // the overdue color there.
                    if (SiparisDesi >= 10 && MicroExport == true)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Purple;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    }


                    // Runs last, so the focused row's highlight wins over both rules above.
                    if (e.RowHandle == view.FocusedRowHandle)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Selects up to 100 unselected items of _ds, oldest OrderCreatedDate first, whose
        /// CargoProviderName contains the txtCargo text. Both sides are upper-cased, and an empty
        /// txtCargo matches every provider. When clcMiktar is above zero, Quantity must also equal
        /// it.
        /// </summary>
        private void btnSecTekli100li_ItemClick(object sender, ItemClickEventArgs e)
        {
            int say = 0;
            gridViewMarketOrder.PostEditor();
            if (clcMiktar.Value > 0)
            {
                // OrderBy reads all filtered items before yielding any, so setting sec during the
                // loop doesn't change which items are visited. Selected items are skipped, so each
                // click takes the next 100.
                foreach (var item in _ds.Where(x => x.sec == false && x.Quantity == Tools.Tamsayi(clcMiktar.Value) && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    say++;
                    item.sec = true;

                    if (say == 100)
                    {
                        break;
                    }
                }

            }
            else
            {
                // Same selection without the quantity condition, used when clcMiktar is zero or
                // below.
                foreach (var item in _ds.Where(x => x.sec == false && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    say++;
                    item.sec = true;

                    if (say == 100)
                    {
                        break;
                    }
                }
            }
            // Redraws the grid so the sec values changed on the objects in _ds become visible.
            gridViewMarketOrder.RefreshData();
        }
    }
}
