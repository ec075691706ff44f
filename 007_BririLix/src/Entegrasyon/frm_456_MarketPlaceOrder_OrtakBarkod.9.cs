/*
 * Builds selection helpers and printer label text for marketplace orders shown in DevExpress
 * grids. The select buttons mark records as chosen by setting their sec flag. This is done either
 * for every record behind the visible rows of the active tab, or for the oldest unselected orders
 * that match the cargo and quantity filters. Focusing a summary row in gridView1 binds its detail
 * list as _dsCokluOzetSatir, which gridView2, its editor toggle and the 1000-row button then read
 * and change. SetEtiketTekli and SetEtiketCoklu take a ZPL label template and splice a block of
 * order fields in place of its ^XZ terminator, using ReplaceTurkishChars to turn Turkish letters
 * into ASCII ones.
 */
using DevExpress.XtraGrid.Views.Base;
using static ZallaNix.Entegrasyon.mdl_456_MarketPlaceOrder_OrtakBarkod;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Entegrasyon
{
    public partial class frm_456_MarketPlaceOrder_OrtakBarkod : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Marks records as selected by walking the visible rows of the active tab's grid, up to
        /// 1000 rows. Each visible row is matched by OrderNumber against the whole backing list, so
        /// one row can mark several records and the limit counts rows, not records.
        /// </summary>
        private void btnSec1000lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var sayi = 0;
            // The summary tab works on _dsCokluOzetSatir, which holds the detail rows of the
            // summary row last focused in gridView1. The other tab works on _dsCokluSatir.
            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Commits a pending cell edit so that the rows read below match what the user
                // typed.
                gridView2.PostEditor();
                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        var row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);

                        sayi++;
                        // The ordering does not change the outcome, since every matching record
                        // gets the same flag.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }
                        // The counter rises before the check, so exactly 1000 rows are processed
                        // when at least that many are visible; with fewer, the loop ends at
                        // RowCount.
                        if (sayi == 1000)
                        {
                            break;
                        }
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
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    var row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);

                    sayi++;
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }
                    if (sayi == 1000)
                    {
                        break;
                    }
                }
                // Redraws the grid so the new sec flags show.
                gridViewCokluSatir.RefreshData();
            }
        }
        /// <summary>
        /// Returns the printer template with one product line and the order summary fields inserted
        /// before the template's ^XZ command. Miktar is used both in the product line and as the
        /// total, and the row count is fixed at 1. The BastaMiktar field chooses the column order,
        /// and Micro adds the origin line.
        /// </summary>
        public string SetEtiketTekli(string YazıcıIcerik, string Urun, string KisaIsim, int Miktar, string KargoBarkodu, string Market, string OzelMetinNot, string Mensei, bool Micro, string Magaza)
        {
            string deger = KargoBarkodu;
            int y = 850;
            int z = 800;
            // The cargo barcode prefix moves the inserted block: y is the product line and z is
            // the base for the summary fields. The defaults are y=850 and z=800. A barcode
            // starting "888" gives y=720 and z=670, so the column header sits at 700 and the
            // market line at 670.
            if (KargoBarkodu.StartsWith("888"))
            {
                y = 720;
                z = 670;
            }
            else if (KargoBarkodu.StartsWith("727"))
            {
                y = 790;
                z = 740;

            }
            string Liste = "";
            // The column header sits 20 dots above the product line, with the product code heading
            // at x=150 and the quantity heading at x=520. BastaMiktar instead puts an "Adet"
            // heading at x=30 and the product code heading at x=120.
            string Liste1 = string.Format("^FT150,{0}^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,{1}^A0N,23,31^FH^FDMiktar^FS", y - 20, y - 20);
            if (BastaMiktar)
            {
                Liste1 = string.Format("^FT30,{0}^A0N,23,28^FH^FDAdet^FS^FT120,{1}^A0N,23,31^FH^FDUrun Kodu^FS", y - 20, y - 20);
            }
            if (Tools.getstring(KisaIsim) != "")
            {
                // A non-empty short name replaces the product text and is wrapped in asterisks
                // after its Turkish letters are converted; for example KisaIsim "Çay" gives
                // "*Cay*".
                Urun = "*" + ReplaceTurkishChars(Tools.getstring(KisaIsim) + "*");
            }
            // The product goes at x=30 and the quantity at x=550 on line y; the BastaMiktar branch
            // swaps them, putting the quantity at x=50 and the product at x=120.
            string Liste2 = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", y, Urun, y, Miktar);
            if (BastaMiktar)
            {
                Liste2 = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}^FS", y, Miktar, y, Urun);
            }
            Liste += Liste2;
            // The summary fields sit at fixed offsets from z: market at z, total label z+50 and
            // value z+80, row count label z+100 and value z+130, 2D symbol z+200, note z+250,
            // origin z+300, barcode text z+320, timestamp z+350 and footer z+380. With the default
            // z=800, the symbol is placed at 1000.
            string Liste3 = string.Format("^FT630,{0}^A0N,23,28^FH^FDSatir Sayisi^FS", z + 100);
            string Liste4 = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", z + 130, 1);
            string Liste5 = string.Format("^FT630,{0}^A0N,23,28^FH^FDToplam Miktar^FS", z + 50);
            string Liste6 = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", z + 80, Miktar);
            // The cargo barcode value is the data of the ^BX symbol at x=750 and is printed again
            // as plain text by Liste8 at x=590.
            string Liste7 = string.Format("QR Barkod   ^BY126,126^FT750,{0}^BXI,7,200,0,0,1,~  ^FH^FD{1}^FS", z + 200, deger);
            string Liste8 = string.Format("^FT590,{0}^A0N,23,28^FH^FD{1}^FS", z + 320, deger);
            string Liste9 = string.Format("^FT100,{0}^A0N,23,28^FH^FDPazaryeri : {1}  {2}^FS", z, Market, Magaza);
            string Liste10 = string.Format("^FT150,{0}^A0N,23,28^FH^FD Mikro İhracat  Made in {1} ^FS", z + 300, Mensei);
            string Liste11 = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", z + 250, OzelMetinNot);
            string Liste12 = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", z + 350, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff"));
            string Liste13 = string.Format("^FT150,{0}^A0N,18,18^FH^FDEntegrasyon  www.pririlia.com  Tarafindan Yapilmistir.^FS", z + 380);
            string Liste14 = YazıcıIcerik;
            // The fields are joined into one block ending with ^PQ1,0,1,Y^XZ, so the block brings
            // its own terminator when it replaces the template's ^XZ.
            string Liste15 = " " + Liste9 + "  " + Liste1 + Liste + " " + Liste5 + Liste6 + " " + Liste3 + Liste4 + " " + Liste7 + Liste8 + Liste12 + Liste11 + " " + Liste13 + "  ^PQ1,0,1,Y^XZ  ";
            // Micro builds the same block with the origin line Liste10 inserted after the note and
            // before the footer.
            if (Micro)
            {
                Liste15 = " " + Liste9 + "  " + Liste1 + Liste + " " + Liste5 + Liste6 + " " + Liste3 + Liste4 + " " + Liste7 + Liste8 + Liste12 + Liste11 + Liste10 + " " + Liste13 + "  ^PQ1,0,1,Y^XZ  ";

            }

            // For barcodes starting "627", template content from the first "-----" onward is
            // dropped, and ^XZ is added back if the remaining text does not already end with it.
            // This keeps a terminator for the later Replace to expand. Without a "-----" marker,
            // the template is used whole.
            if (KargoBarkodu.StartsWith("627"))
            {
                int sonIndex = Liste14.IndexOf("-----"); // "-----" dizisinin ilk geçtiği yerin index'ini al
                if (sonIndex != -1) // Eğer "-----" dizisi bulunduysa
                {
                    string yeniSonuc = Liste14.Substring(0, sonIndex);
                    if (!yeniSonuc.TrimEnd().EndsWith("^XZ"))
                    {
                        yeniSonuc += "^XZ"; // "^XZ" String'ini ekleyin
                    }

                    Liste14 = yeniSonuc;
                }
            }
            // For barcodes starting "727", the text of any field placed at 113,78 with font 28,28
            // is replaced by the fixed word LITROS. The lazy .*? stops at the first ^FS, and
            // Regex.Replace rewrites every such field in the template.
            if (KargoBarkodu.StartsWith("727"))
            {
                string originalString = Liste14;
                string newText = "LITROS";
                Liste14 = System.Text.RegularExpressions.Regex.Replace(originalString, @"\^FT113,78\^A0N,28,28\^FH\\\^FD.*?\^FS", $"^FT113,78^A0N,28,28^FH\\^FD{newText}^FS");

            }
            // Replace substitutes every ^XZ in the template, so a template with two label formats
            // gets the block in both, and a template without ^XZ comes back with nothing added.
            Liste14 = Liste14.Replace("^XZ", Liste15);
            return Liste14;
        }
        /// <summary>
        /// Returns the input with Turkish letters mapped to ASCII letters; null or empty input is
        /// returned unchanged, and characters outside the table pass through as they are, so "Şişe"
        /// becomes "Sise".
        /// </summary>
        public static string ReplaceTurkishChars(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            // Every entry maps one character to one character, so the output always has the same
            // length as the input.
            var replacements = new Dictionary<char, char>
    {
        { 'ç', 'c' }, { 'Ç', 'C' },
        { 'ğ', 'g' }, { 'Ğ', 'G' },
        { 'ı', 'i' }, { 'I', 'I' }, { 'İ', 'I' },
        { 'ö', 'o' }, { 'Ö', 'O' },
        { 'ş', 's' }, { 'Ş', 'S' },
        { 'ü', 'u' }, { 'Ü', 'U' }
    };

            var sb = new System.Text.StringBuilder(input.Length);
            foreach (char c in input)
            {
                sb.Append(replacements.ContainsKey(c) ? replacements[c] : c);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Builds the same kind of insertion block as SetEtiketTekli, but with one line per entry
        /// in Satir, a total summed across rows, and the row count taken from Satir. Micro here
        /// appends each row's Mensei to its line instead of adding a separate origin line.
        /// </summary>
        public string SetEtiketCoklu(string YazıcıIcerik, string KargoBarkodu, string Market, List<MarketPlaceOrderOrtakBarkod> Satir, string OzelMetinNot, bool Micro, string Magaza)
        {
            string deger = KargoBarkodu;
            int y = 850;
            int z = 800;
            if (KargoBarkodu.StartsWith("888"))
            {
                y = 720;
                z = 670;
            }
            else if (KargoBarkodu.StartsWith("727"))
            {
                y = 790;
                z = 740;

            }
            string Liste = "";
            string Liste1 = string.Format("^FT150,{0}^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,{1}^A0N,23,31^FH^FDMiktar^FS", y - 20, y - 20);
            if (BastaMiktar)
            {
                Liste1 = string.Format("^FT30,{0}^A0N,23,28^FH^FDAdet^FS^FT120,{1}^A0N,23,31^FH^FDUrun Kodu^FS", y - 20, y - 20);
            }
            decimal ToplamMiktar = 0;
            // Each row is printed at the current y, which then rises by 50 dots; with the default
            // start of 850, three rows land at 850, 900 and 950.
            foreach (MarketPlaceOrderOrtakBarkod row in Satir)
            {
                string Liste2 = "";
                // A row is printed as loose stock only when it has no Paket text and a zero
                // PaketQuantity; otherwise it is printed as a package, with PaketQuantity as its
                // amount.
                if (Tools.getstring(row.Paket) == string.Empty && Tools.Tamsayi(row.PaketQuantity) == 0)
                {
                    if (Tools.getstring(row.StokKisaIsmi) != "")
                    {
                        string kisaisim = ReplaceTurkishChars(Tools.getstring(row.StokKisaIsmi));
                        // The format puts the hyphen before the closing asterisk, so short name
                        // "cay" prints as "*cay-*". With Micro and BastaMiktar the origin follows
                        // "*cay*", and with Micro alone it follows the hyphen.
                        Liste2 = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}-{3}^FS  ^FT550,{4}^A0N,23,31^FH^FD{5}^FS", y, '*', kisaisim, '*', y, row.Quantity);
                        if (BastaMiktar)
                        {
                            Liste2 = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}-{5}^FS", y, row.Quantity, y, '*', kisaisim, '*');
                            if (Micro)
                            {
                                Liste2 = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}{5}{6}-{7}^FS", y, row.Quantity, y, '*', kisaisim, '*', row.Mensei, '*');
                            }
                        }
                        else
                        {
                            if (Micro)
                            {
                                Liste2 = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}-{3}{4}^FS  ^FT550,{5}^A0N,23,31^FH^FD{6}^FS", y, '*', kisaisim, '*', row.Mensei, y, row.Quantity);
                            }
                        }
                    }
                    else
                    {
                        // Without a short name, MerchantSku is printed, and Micro appends Mensei
                        // directly after it with no separator.
                        Liste2 = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", y, row.MerchantSku, y, row.Quantity);
                        if (BastaMiktar)
                        {
                            Liste2 = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}^FS", y, row.Quantity, y, row.MerchantSku);
                            if (Micro)
                            {
                                Liste2 = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}^FS", y, row.Quantity, y, row.MerchantSku, row.Mensei);
                            }
                        }
                        else
                        {
                            if (Micro)
                            {
                                Liste2 = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}^FS  ^FT550,{3}^A0N,23,31^FH^FD{4}^FS", y, row.MerchantSku, row.Mensei, y, row.Quantity);
                            }
                        }
                    }

                    // Loose rows add Quantity to the total and package rows add PaketQuantity, so
                    // a loose row of 3 and a package row with PaketQuantity 2 print a total of 5.
                    ToplamMiktar = ToplamMiktar + row.Quantity;
                }
                else
                {
                    string icerik = "";
                    // A Paket of "DOKME" prints that word in parentheses followed by the converted
                    // short name; any other Paket value prints as it is, so an empty Paket with a
                    // nonzero PaketQuantity prints empty text beside its amount.
                    if (Tools.getstring(row.Paket) == "DOKME")
                    {
                        icerik = "(DOKME) " + ReplaceTurkishChars(Tools.getstring(row.StokKisaIsmi));
                    }
                    else
                    {
                        icerik = Tools.getstring(row.Paket);
                    }
                    Liste2 = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", y, icerik, y, row.PaketQuantity);
                    if (BastaMiktar)
                    {
                        Liste2 = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}^FS", y, row.PaketQuantity, y, icerik);
                        if (Micro)
                        {
                            Liste2 = string.Format("^FT50,{0}^A0N,23,28^FH^FD{1}^FS  ^FT120,{2}^A0N,23,31^FH^FD{3}{4}^FS", y, row.PaketQuantity, y, icerik, row.Mensei);
                        }
                    }
                    else
                    {
                        if (Micro)
                        {
                            Liste2 = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}^FS  ^FT550,{3}^A0N,23,31^FH^FD{4}^FS", y, icerik, row.Mensei, y, row.PaketQuantity);
                        }
                    }
                    ToplamMiktar = ToplamMiktar + row.PaketQuantity;
                }
                Liste += Liste2;
                y += 50;
            }
            string Liste3 = string.Format("^FT630,{0}^A0N,23,28^FH^FDSatir Sayisi^FS", z + 100);
            // The row count is the number of entries in Satir, counting loose and package rows
            // alike.
            string Liste4 = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", z + 130, Tools.Tamsayi(Satir.Count()));
            string Liste5 = string.Format("^FT630,{0}^A0N,23,28^FH^FDToplam Miktar^FS", z + 50);
            string Liste6 = string.Format("^FT700,{0}^A0N,23,28^FH^FD{1}^FS^", z + 80, ToplamMiktar);
            string Liste7 = string.Format("QR Barkod   ^BY126,126^FT750,{0}^BXI,7,200,0,0,1,~  ^FH^FD{1}^FS", z + 200, deger);
            string Liste8 = string.Format("^FT590,{0}^A0N,23,28^FH^FD{1}^FS", z + 320, deger);
            string Liste9 = string.Format("^FT100,{0}^A0N,23,28^FH^FDPazaryeri : {1}  {2}^FS", z, Market, Magaza);
            string Liste11 = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", z + 250, OzelMetinNot);
            string Liste12 = string.Format("^FT150,{0}^A0N,18,18^FH^FD {1}^FS", z + 350, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff"));
            string Liste13 = string.Format("^FT150,{0}^A0N,18,18^FH^FDEntegrasyon  www.pririlia.com  Tarafindan Yapilmistir.^FS", z + 380);
            string Liste14 = YazıcıIcerik;
            // Unlike the single-row block, the note follows the timestamp after a space, and no
            // separate origin line is added.
            string Liste15 = " " + Liste9 + "  " + Liste1 + Liste + " " + Liste5 + Liste6 + " " + Liste3 + Liste4 + " " + Liste7 + Liste8 + Liste12 + " " + Liste11 + Liste13 + "  ^PQ1,0,1,Y^XZ  ";
            // The "627" cut and the "727" field rewrite below work as in SetEtiketTekli, before
            // the block replaces each ^XZ in the template.
            if (KargoBarkodu.StartsWith("627"))
            {
                int sonIndex = Liste14.IndexOf("-----"); // "-----" dizisinin ilk geçtiği yerin index'ini al
                if (sonIndex != -1) // Eğer "-----" dizisi bulunduysa
                {
                    string yeniSonuc = Liste14.Substring(0, sonIndex);
                    if (!yeniSonuc.TrimEnd().EndsWith("^XZ"))
                    {
                        yeniSonuc += "^XZ"; // "^XZ" String'ini ekleyin
                    }

                    Liste14 = yeniSonuc;
                }
            }
            if (KargoBarkodu.StartsWith("727"))
            {
                string originalString = Liste14;
                string newText = "LITROS";
                Liste14 = System.Text.RegularExpressions.Regex.Replace(originalString, @"\^FT113,78\^A0N,28,28\^FH\\\^FD.*?\^FS", $"^FT113,78^A0N,28,28^FH\\^FD{newText}^FS");

            }
            Liste14 = Liste14.Replace("^XZ", Liste15);
            return Liste14;
        }

        private void btnStokDeğistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Binds the detail list of the focused summary row to gridControl2. A negative handle
        /// means no data row is focused and leaves the previous detail list in place.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }
                Ozet row = (Ozet)gridView1.GetFocusedRow();
                _dsCokluOzetSatir = new List<MarketPlaceOrderOrtakBarkod>();
                // The detail list itself is bound, not a copy, so sec flags set through gridView2
                // are stored in the focused Ozet's Detay and are still there when that row is
                // focused again.
                _dsCokluOzetSatir = row.Detay;
                gridControl2.DataSource = _dsCokluOzetSatir;
                gridView2.BestFitColumns();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opening an editor on a gridView2 cell toggles sec for every record that shares the
        /// focused row's OrderNumber and PackageNumber, so all lines of one package are selected or
        /// cleared together. The event is not cancelled.
        /// </summary>
        private void gridView2_ShowingEditor(object sender, CancelEventArgs e)
        {
            gridView2.PostEditor();
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            string OrderNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["OrderNumber"]));
            string PackageNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["PackageNumber"]));
            // The new value is the negation of the focused row's sec, read after PostEditor, so
            // all matching records end with the same value even if they differed before.
            bool Sec = Tools.getbool(gridView2.GetFocusedRowCellValue(gridView2.Columns["sec"]));
            foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == OrderNumber && x.PackageNumber == PackageNumber))
            {
                item.sec = !Sec;
            }
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// Colors gridView2 cells by three rules applied in order, so a later rule overrides an
        /// earlier one on the same cell.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                DateTime Tarih = Tools.getdate(view.GetRowCellValue(e.RowHandle, view.Columns["AgreedDeliveryDate"]));
                decimal Desi = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SiparisDesi"]));
                bool MicroExport = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["MicroExport"]));
                // An AgreedDeliveryDate that has already passed colors only that column's cell
                // dark red.
                if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > Tarih)
                {
                    e.Appearance.BackColor = Color.FromArgb(186, 43, 0);
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                // Orders with SiparisDesi of at least 10 and MicroExport set get purple on every
                // cell, including an overdue date cell.
                if (Desi >= 10 && MicroExport)
                {
                    e.Appearance.BackColor = Color.Purple;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                // The focused row is painted amber with black text last, so it wins over both
                // rules; a focused overdue row shows its date cell amber.
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Selects up to 100 records of _ds that are not yet selected, oldest OrderCreatedDate
        /// first, whose CargoProviderName contains the txtCargo text regardless of case. It reads
        /// _ds directly, not the grid rows, so rows hidden by grid filters can also be selected.
        /// </summary>
        private void btnSecTekli100li_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var sayi = 0;
            gridViewMarketOrder.PostEditor();
            // A positive clcMiktar also requires Quantity to equal that value; zero or less drops
            // the quantity filter.
            if (clcMiktar.Value > 0)
            {
                foreach (var item in _ds.Where(x => x.sec == false && x.Quantity == Tools.Tamsayi(clcMiktar.Value) && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    // Here the counter counts records actually marked, so exactly 100 are selected
                    // when enough match.
                    sayi++;
                    item.sec = true;
                    if (sayi == 100)
                    {
                        break;
                    }
                }
            }
            else
            {
                foreach (var item in _ds.Where(x => x.sec == false && x.CargoProviderName.ToUpper().Contains(txtCargo.Text.ToUpper())).OrderBy(x => x.OrderCreatedDate))
                {
                    sayi++;
                    item.sec = true;
                    if (sayi == 100)
                    {
                        break;
                    }
                }
            }
            // Redraws the market order grid so the new flags show.
            gridViewMarketOrder.RefreshData();
        }
    }
}
