/*
 * Builds a receivables block on a named worksheet of the spreadsheet control from the rows in
 * dsalacaklar, which must be filled before the call. AlacaklarYazdir writes three heading rows,
 * then one row per distinct odemevadesi with sums of tutar split by dovizno and cha_tip, then a
 * totals row over the whole collection. Column and row positions are all derived from the start
 * column and start row the caller passes. The result is a SAYFADETAY holding the block's first and
 * last cells plus a success flag, so the caller can place or format neighbouring blocks.
 */
using DevExpress.Images;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using ReelClassLibrary;
using static ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik;
using JalmeRia;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using ZPLDotNet;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns the occupied area in the SAYFADETAY; on any exception it returns Basarili false
        /// with the exception text, and the cells written up to that point stay on the sheet.
        /// </summary>
        private SAYFADETAY AlacaklarYazdir(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            SAYFADETAY sy = new SAYFADETAY();
            // Sheet name and start row are stored before the try so they are present even when the
            // method fails; the column bounds and bitissatiri are only set once the code reaches
            // them.
            sy.sheetname = sheetname;
            sy.baslangicsatiri = baslangicsatiri;
            try
            {
                Worksheet ws = spreadsheetdata.Document.Worksheets[sheetname];
                int ilksatir = baslangicsatiri;
                int baslangic = baslangickolonu;
                // Each column sits one to the right of the previous one, so with baslangickolonu 0
                // the USD pair is columns 1 and 2, the EUR pair 3 and 4, and bitiskolon is 12,
                // giving a block 13 columns wide.
                int dovizcinsi1tahsil = baslangic + 1;
                int dovizcinsi1mahsup = dovizcinsi1tahsil + 1;
                int dovizcinsi2tahsil = dovizcinsi1mahsup + 1;
                int dovizcinsi2mahsup = dovizcinsi2tahsil + 1;
                int karsiliktahsiltl = dovizcinsi2mahsup + 1;
                int karsiliktahsilmahsupltl = karsiliktahsiltl + 1;
                int karsiliktcmbtahsil = karsiliktahsilmahsupltl + 1;
                int karsiliktcmbmahsup = karsiliktcmbtahsil + 1;
                int karsiliktcmbeftahsil = karsiliktcmbmahsup + 1;
                int karsiliktcmbefmahsup = karsiliktcmbeftahsil + 1;
                int bitiskolon = karsiliktcmbefmahsup + 1;

                sy.baslangickolonu = baslangickolonu;
                sy.bitiskolonu = bitiskolon;

                // The first row is merged across the full block width and carries the yellow
                // title.
                string rangedegistir = RangeIsim(baslangic, ilksatir, bitiskolon, ilksatir);
                ws.Range[rangedegistir].SetValue("ALACAKLAR");
                ws.Range[rangedegistir].Fill.BackgroundColor = System.Drawing.Color.Yellow;
                ws.Range[rangedegistir].Merge();
                ws.Range[rangedegistir].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                ws.Range[rangedegistir].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                ws.Range[rangedegistir].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;

                ilksatir++;

                // Second row: currency labels over the USD and EUR pairs and the last column; the
                // other cells in the row are left without text.
                ws.Rows[ilksatir][baslangic].SetValue("");
                ws.Rows[ilksatir][dovizcinsi1tahsil].SetValue("USD");
                ws.Rows[ilksatir][dovizcinsi1mahsup].SetValue("USD");
                ws.Rows[ilksatir][dovizcinsi2tahsil].SetValue("EUR");
                ws.Rows[ilksatir][dovizcinsi2mahsup].SetValue("EUR");
                ws.Rows[ilksatir][bitiskolon].SetValue("USD");

                rangedegistir = RangeIsim(baslangic, ilksatir, bitiskolon, ilksatir);
                ws.Range[rangedegistir].Fill.BackgroundColor = System.Drawing.Color.Silver;
                ws.Range[rangedegistir].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                ws.Range[rangedegistir].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                ilksatir++;
                // Third row: column headings, so data starts at baslangicsatiri + 3.
                ws.Rows[ilksatir][baslangic].SetValue("Dönem");
                ws.Rows[ilksatir][dovizcinsi1tahsil].SetValue("Tahsil");
                ws.Rows[ilksatir][dovizcinsi1mahsup].SetValue("Mahsup");
                ws.Rows[ilksatir][dovizcinsi2tahsil].SetValue("Tahsil");
                ws.Rows[ilksatir][dovizcinsi2mahsup].SetValue("Mahsup");
                ws.Rows[ilksatir][karsiliktahsiltl].SetValue("Tahsil-TL");
                ws.Rows[ilksatir][karsiliktahsilmahsupltl].SetValue("Mahsup-TL");
                ws.Rows[ilksatir][karsiliktcmbtahsil].SetValue("Tahsil-TL");
                ws.Rows[ilksatir][karsiliktcmbmahsup].SetValue("Mahsup-TL");
                ws.Rows[ilksatir][karsiliktcmbeftahsil].SetValue("Tahsil-TL");
                ws.Rows[ilksatir][karsiliktcmbefmahsup].SetValue("Mahsup-TL");
                ws.Rows[ilksatir][bitiskolon].SetValue("Karşılığı");

                rangedegistir = RangeIsim(baslangic, ilksatir, bitiskolon, ilksatir);
                ws.Range[rangedegistir].Fill.BackgroundColor = System.Drawing.Color.Silver;
                ws.Range[rangedegistir].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                ws.Range[rangedegistir].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                ws.Range[rangedegistir].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;

                ilksatir++;
                // datarowbas remembers the first data row so the column borders below can span
                // exactly the data rows.
                int datarowbas = ilksatir;
                // Sorting before grouping yields one row per distinct odemevadesi in ascending
                // date order, because GroupBy keeps the order in which keys first appear; e.g.
                // three distinct dates starting at row 0 fill rows 3, 4 and 5.
                foreach (var dr in dsalacaklar.OrderBy(x => x.odemevadesi).GroupBy(x => x.odemevadesi))
                {
                    ws.Rows[ilksatir][baslangic].SetValue(dr.Key);
                    ws.Rows[ilksatir][baslangic].NumberFormat = "dd.MM.yyyy";

                    // dovizno 1 rows feed the columns headed USD and dovizno 2 rows the columns
                    // headed EUR; cha_tip 0 goes to Tahsil and cha_tip 1 to Mahsup. Rows with any
                    // other dovizno or cha_tip do not appear in these four columns.
                    ws.Rows[ilksatir][dovizcinsi1tahsil].SetValue(dr.Where(x => x.dovizno == 1 && x.cha_tip == 0).Sum(x => x.tutar));
                    ws.Rows[ilksatir][dovizcinsi1tahsil].NumberFormat = "#,##0.00 $";

                    ws.Rows[ilksatir][dovizcinsi1mahsup].SetValue(dr.Where(x => x.dovizno == 1 && x.cha_tip == 1).Sum(x => x.tutar));
                    // The second format section shows negative amounts in red with a leading
                    // minus.
                    ws.Rows[ilksatir][dovizcinsi1mahsup].NumberFormat = "#,##0.00 $;[Red]-#,##0.00 $";

                    ws.Rows[ilksatir][dovizcinsi2tahsil].SetValue(dr.Where(x => x.dovizno == 2 && x.cha_tip == 0).Sum(x => x.tutar));
                    ws.Rows[ilksatir][dovizcinsi2tahsil].NumberFormat = "#,##0.00 €";

                    ws.Rows[ilksatir][dovizcinsi2mahsup].SetValue(dr.Where(x => x.dovizno == 2 && x.cha_tip == 1).Sum(x => x.tutar));
                    ws.Rows[ilksatir][dovizcinsi2mahsup].NumberFormat = "#,##0.00 €;[Red]-#,##0.00 €";

                    // The last column sums usdkarsiligi over every row of the date, whatever its
                    // dovizno or cha_tip.
                    ws.Rows[ilksatir][bitiskolon].SetValue(dr.Sum(x => x.usdkarsiligi));
                    ws.Rows[ilksatir][bitiskolon].NumberFormat = "#,##0.00 $;[Red]-#,##0.00 $";

                    ilksatir++;
                }

                // After the loop ilksatir points one past the last data row, hence ilksatir - 1 as
                // the bottom edge of each vertical border.
                rangedegistir = RangeIsim(baslangic, datarowbas, baslangic, ilksatir - 1);
                ws.Range[rangedegistir].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                // Right borders after each Mahsup column visually separate the column pairs.
                rangedegistir = RangeIsim(dovizcinsi1mahsup, datarowbas, dovizcinsi1mahsup, ilksatir - 1);
                ws.Range[rangedegistir].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                rangedegistir = RangeIsim(dovizcinsi2mahsup, datarowbas, dovizcinsi2mahsup, ilksatir - 1);
                ws.Range[rangedegistir].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                rangedegistir = RangeIsim(karsiliktahsilmahsupltl, datarowbas, karsiliktahsilmahsupltl, ilksatir - 1);
                ws.Range[rangedegistir].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                rangedegistir = RangeIsim(karsiliktcmbmahsup, datarowbas, karsiliktcmbmahsup, ilksatir - 1);
                ws.Range[rangedegistir].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                rangedegistir = RangeIsim(karsiliktcmbefmahsup, datarowbas, karsiliktcmbefmahsup, ilksatir - 1);
                ws.Range[rangedegistir].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                // ilksatir is now the totals row; with three dates starting at row 0 that is row
                // 6.
                rangedegistir = RangeIsim(baslangic, ilksatir, bitiskolon, ilksatir);
                ws.Range[rangedegistir].Borders.TopBorder.LineStyle = BorderLineStyle.Double;

                ws.Rows[ilksatir][baslangic].SetValue("Toplam");

                // Totals are recomputed from the whole collection with the same filters as the
                // per-date cells, so they equal the column sums above; with an empty collection
                // the loop writes nothing and every total is 0.
                ws.Rows[ilksatir][dovizcinsi1tahsil].SetValue(dsalacaklar.Where(x => x.dovizno == 1 && x.cha_tip == 0).Sum(x => x.tutar));
                ws.Rows[ilksatir][dovizcinsi1tahsil].Fill.BackgroundColor = System.Drawing.Color.Coral;
                ws.Rows[ilksatir][dovizcinsi1tahsil].NumberFormat = "#,##0.00 $";

                ws.Rows[ilksatir][dovizcinsi1mahsup].SetValue(dsalacaklar.Where(x => x.dovizno == 1 && x.cha_tip == 1).Sum(x => x.tutar));
                ws.Rows[ilksatir][dovizcinsi1mahsup].Fill.BackgroundColor = System.Drawing.Color.Coral;
                ws.Rows[ilksatir][dovizcinsi1mahsup].NumberFormat = "#,##0.00 $";

                ws.Rows[ilksatir][dovizcinsi2tahsil].SetValue(dsalacaklar.Where(x => x.dovizno == 2 && x.cha_tip == 0).Sum(x => x.tutar));
                ws.Rows[ilksatir][dovizcinsi2tahsil].Fill.BackgroundColor = System.Drawing.Color.Coral;
                ws.Rows[ilksatir][dovizcinsi2tahsil].NumberFormat = "#,##0.00 €";

                ws.Rows[ilksatir][dovizcinsi2mahsup].SetValue(dsalacaklar.Where(x => x.dovizno == 2 && x.cha_tip == 1).Sum(x => x.tutar));
                ws.Rows[ilksatir][dovizcinsi2mahsup].Fill.BackgroundColor = System.Drawing.Color.Coral;
                ws.Rows[ilksatir][dovizcinsi2mahsup].NumberFormat = "#,##0.00 €";

                ws.Rows[ilksatir][bitiskolon].SetValue(dsalacaklar.Sum(x => x.usdkarsiligi));
                ws.Rows[ilksatir][bitiskolon].Fill.BackgroundColor = System.Drawing.Color.Coral;
                // Unlike the data rows, the totals row uses single-section formats, so negatives
                // are not shown in red here.
                ws.Rows[ilksatir][bitiskolon].NumberFormat = "#,##0.00 $";


                // bitissatiri is the totals row, the last row the block occupies.
                sy.bitissatiri = ilksatir;
                sy.Basarili = true;
            }
            catch (Exception ex)
            {
                sy.Basarili = false;
                // ex.ToString() keeps the exception type, message and stack trace for the caller.
                sy.HataAciklama = ex.ToString();
            }

            return sy;
        }
    }
}
