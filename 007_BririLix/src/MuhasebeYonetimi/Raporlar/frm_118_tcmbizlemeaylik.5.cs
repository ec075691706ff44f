/*
 * Writes two report sections onto named worksheets of the form's spreadsheetdata document.
 * VerilenCeklerYazdir lists the issued cheques in dsverilencekler, sorted by due date and grouped
 * by due month, with a title band, a header row, one amount column per currency and a totals row.
 * It returns a SAYFADETAY giving the row and column span it used. YazdirBorclar hands its header
 * to DovizBilgileriniYazdir, then freezes rows and auto-fits columns. Both methods catch every
 * exception and report failure through the returned object instead of throwing.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Nine adjacent columns are laid out from baslangickolonu; for example, 2 gives cari 2,
        /// cariunvankolonu 4, cariunvankolonub 5, cekkolonu 6, chavadekolonu 7, dolar 8, euro 9 and
        /// tl 10. A month group is written when sayfadakisatir is not above acikdonemsayisi, or
        /// when acikdonemsonrasiniyazdir is true. With detaysatirsayisi 0 every row is written.
        /// With a positive value, rows are written only while the running count datarow, which
        /// starts at 1, stays below it, so 5 writes at most 4 detail rows.
        /// </summary>
        SAYFADETAY VerilenCeklerYazdir(string sheetname, int baslangickolonu, int baslangicsatiri,
            int acikdonemsayisi, bool acikdonemsonrasiniyazdir, int detaysatirsayisi)
        {
            SAYFADETAY vcyazdir   = new SAYFADETAY();
            vcyazdir.sheetname    = sheetname;
            // The start row is recorded before the try block, so it is set even when writing
            // fails.
            vcyazdir.baslangicsatiri = baslangicsatiri;

            try
            {
                Worksheet worksheet = spreadsheetdata.Document.Worksheets[sheetname];

                int secilensatir   = baslangicsatiri;

                int carikolonu     = baslangickolonu;
                int cariacolonu    = carikolonu + 1;
                int cariunvankolonu = cariacolonu + 1;
                int cariunvankolonub = cariunvankolonu + 1;

                int cekkolonu      = cariunvankolonub + 1;
                int chavadekolonu  = cekkolonu + 1;
                int dolar          = chavadekolonu + 1;
                int euro           = dolar + 1;
                int tl             = euro + 1;
                vcyazdir.baslangickolonu = baslangickolonu;
                // tl is the last column, so the returned span covers all nine columns.
                vcyazdir.bitiskolonu     = tl;

                // The title band is one merged cell across all nine columns, carikolonu through
                // tl.
                string range         = RangeIsim(carikolonu, secilensatir, tl, secilensatir);
                worksheet.Range[range].SetValue("VERILEN ÇEKLER");
                worksheet.Range[range].Fill.BackgroundColor = Color.Yellow;
                worksheet.Range[range].Merge();
                worksheet.Range[range].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet.Range[range].Alignment.Vertical   = SpreadsheetVerticalAlignment.Center;
                worksheet.Range[range].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;

                secilensatir++;
                // The "Cari Unvan" caption sits in cariunvankolonub and is merged with cekkolonu,
                // matching how the detail rows merge the same two columns.
                worksheet.Rows[secilensatir][cariunvankolonub].SetValue("Cari Unvan");
                range = RangeIsim(cariunvankolonub, secilensatir, cekkolonu, secilensatir);
                worksheet.Range[range].Merge();
                worksheet.Range[range].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet.Range[range].Alignment.Vertical   = SpreadsheetVerticalAlignment.Center;


                worksheet.Rows[secilensatir][chavadekolonu].SetValue("Vade");
                worksheet.Rows[secilensatir][dolar].SetValue("Tutar $");
                worksheet.Rows[secilensatir][euro].SetValue("Tutar €");
                worksheet.Rows[secilensatir][tl].SetValue("Tutar ₺");

                // The silver fill and the centring apply to the whole header row, including the
                // columns to the left of the captions.
                range = RangeIsim(carikolonu, secilensatir, tl, secilensatir);
                worksheet.Range[range].Fill.BackgroundColor   = Color.Silver;
                worksheet.Range[range].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                worksheet.Range[range].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                worksheet.Range[range].Alignment.Vertical   = SpreadsheetVerticalAlignment.Center;
                secilensatir++;

                // detaysatirsayisi counts datarow across all month groups, not within each group.
                // So once the limit is reached, no later month adds rows.
                int secilimalansatir = secilensatir;
                int sayfadakisatir   = 1;
                int datarow          = 1;
                // Grouping happens after ordering by chavade, so the groups come out in ascending
                // year-month order. Each group keeps its cheques in due-date order.
                foreach (var grp in dsverilencekler.OrderBy(x => x.chavade).GroupBy(x => new { x.chavade.Year, x.chavade.Month }))
                {
                    if(sayfadakisatir <= acikdonemsayisi || acikdonemsonrasiniyazdir)
                    {
                         foreach (var gdb in grp)
                         {
                             if ((detaysatirsayisi > 0 && datarow < detaysatirsayisi) || detaysatirsayisi == 0)
                             {
                                worksheet.Rows[secilensatir][cariunvankolonub].SetValue(Tools.getstring(gdb.cariunvan));
                                // The cheque number goes into cariunvankolonu, one column left of
                                // the merged title area.
                                worksheet.Rows[secilensatir][cariunvankolonu].SetValue(Tools.getstring(gdb.cekno));
                                range = RangeIsim(cariunvankolonub, secilensatir, cekkolonu, secilensatir);
                                worksheet.Range[range].Merge();

                                worksheet.Rows[secilensatir][chavadekolonu].SetValue(Tools.getdate(gdb.chavade));
                                worksheet.Rows[secilensatir][chavadekolonu].NumberFormat = "dd.MM.yyyy";
                                // dovizno selects the single amount column that gets tutar: 0 is
                                // ₺, 1 is $, 2 is €. The other two columns get 0, so every detail
                                // row has a value in all three.
                                switch (gdb.dovizno)
                                {
                                    case 0:
                                        worksheet.Rows[secilensatir][tl].SetValue(Tools.getdeci(gdb.tutar));
                                        worksheet.Rows[secilensatir][dolar].SetValue(0);
                                        worksheet.Rows[secilensatir][euro].SetValue(0);
                                        break;
                                    case 1:
                                        worksheet.Rows[secilensatir][tl].SetValue(0);
                                        worksheet.Rows[secilensatir][dolar].SetValue(Tools.getdeci(gdb.tutar));
                                        worksheet.Rows[secilensatir][euro].SetValue(0);
                                        break;
                                    case 2:
                                        worksheet.Rows[secilensatir][tl].SetValue(0);
                                        worksheet.Rows[secilensatir][dolar].SetValue(0);
                                        worksheet.Rows[secilensatir][euro].SetValue(Tools.getdeci(gdb.tutar));
                                        break;
                                    default:
                                        // Any other currency code stops the method at once.
                                        // Basarili is false, bitissatiri is left unset, and the
                                        // rows already written stay on the sheet.
                                        vcyazdir.HataAciklama = Tools.Tamsayi(gdb.dovizno) + " Nolu Doviz No İçin Alan Çalışması Yapılmaktadır!";
                                        vcyazdir.Basarili = false;
                                        return vcyazdir;
                                }

                                // All three formats are applied on every row, so the zero cells
                                // also show their currency sign.
                                worksheet.Rows[secilensatir][tl].NumberFormat = "#,##0.00 ₺";
                                worksheet.Rows[secilensatir][dolar].NumberFormat = "#,##0.00 $";
                                worksheet.Rows[secilensatir][euro].NumberFormat = "#,##0.00 €";

                                secilensatir++;
                                datarow++;
                            }
                         }
                    }
                    
                }

                // The totals row goes directly below the last written detail row. If no details
                // were written, it goes directly below the header row.
                range = RangeIsim(carikolonu, secilensatir, tl, secilensatir);
                worksheet.Range[range].Borders.TopBorder.LineStyle = BorderLineStyle.Double;
                worksheet.Rows[secilensatir][carikolonu].SetValue("Toplam");
                // Sums are taken over the whole dsverilencekler list, not over the rows written.
                // Cheques skipped by the month or row limits are still counted in the totals.
                worksheet.Rows[secilensatir][dolar].SetValue(dsverilencekler.Where(x => x.dovizno == 1).Sum(x => x.tutar));
                worksheet.Rows[secilensatir][dolar].NumberFormat = "#,##0.00 $";
                worksheet.Rows[secilensatir][dolar].Fill.BackgroundColor = Color.Coral;

                worksheet.Rows[secilensatir][euro].SetValue(dsverilencekler.Where(x => x.dovizno == 2).Sum(x => x.tutar));
                worksheet.Rows[secilensatir][euro].NumberFormat = "#,##0.00 €";
                worksheet.Rows[secilensatir][euro].Fill.BackgroundColor = Color.Coral;

                worksheet.Rows[secilensatir][tl].SetValue(dsverilencekler.Where(x => x.dovizno == 0).Sum(x => x.tutar));
                worksheet.Rows[secilensatir][tl].NumberFormat = "#,##0.00 ₺";
                worksheet.Rows[secilensatir][tl].Fill.BackgroundColor = Color.Coral;
                // bitissatiri is set only on success and points at the totals row.
                vcyazdir.bitissatiri = secilensatir;
                vcyazdir.Basarili    = true;
            }
            catch (Exception hata)
            {
                vcyazdir.Basarili    = false;
                // The full exception text, including the stack trace, is passed back for display
                // rather than rethrown.
                vcyazdir.HataAciklama = hata.ToString();
                
            }

            return vcyazdir;

        }

        /// <summary>
        /// Lays out a column scheme that continues past the due-date column and returns the result
        /// of DovizBilgileriniYazdir when that call fails.
        /// </summary>
        DefaultReturn YazdirBorclar(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            DefaultReturn dr     = new DefaultReturn();
            List<SAYFADETAY> ldr = new List<SAYFADETAY>();
            SAYFADETAY sd        = new SAYFADETAY();

            try
            {
                Worksheet worksheet = spreadsheetdata.Document.Worksheets[sheetname];
                // Gridlines are hidden for the whole sheet, not just the written range.
                worksheet.ActiveView.ShowGridlines = false;

                int secilensatir      = baslangicsatiri;
                int carikolonu        = baslangickolonu;
                int cariacolonu       = carikolonu + 1;
                int cariunvankolonu   = cariacolonu + 1;

                int cekkolonu         = cariunvankolonu + 1;
                int cekdurumkolonu    = cekkolonu + 1;
                int cekbankakolonu    = cekdurumkolonu + 1;
                int cekbankasubekolonu = cekbankakolonu + 1;

                int chavadekolonu     = cekbankasubekolonu + 1;
                int malzemekolonu     = chavadekolonu + 1;

                int dolar            = malzemekolonu + 1;


                // dr is replaced by the helper's result. When that result reports failure it is
                // returned as is, keeping the helper's own error text.
                dr = DovizBilgileriniYazdir(sheetname, secilensatir, carikolonu, cariacolonu, cariunvankolonu, cekkolonu, cekdurumkolonu,
                     cekbankakolonu, cekbankasubekolonu, chavadekolonu);
                if (!dr.Basarili) return dr;
                // Two rows are skipped below the header block before the detail area starts.
                secilensatir++;
                secilensatir++;
                int detaysatiri = secilensatir;

                // Freezing one row past the current position keeps the rows above the detail area
                // fixed while the user scrolls.
                worksheet.FreezeRows(secilensatir + 1);
                ldr.Add(sd);
                // The auto-fit span runs from the smallest baslangickolonu to the largest
                // bitiskolonu in ldr. Here ldr holds only the newly created sd, so the span is
                // whatever sd carries.
                worksheet.Columns.AutoFit(ldr.Min(x => x.baslangickolonu), ldr.Max(x => x.bitiskolonu));
                dr.Basarili = true;
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                // The error text goes into Sonuc, while VerilenCeklerYazdir uses HataAciklama.
                dr.Sonuc    = hata.ToString();
            }

            return dr;
        }
    }
}
