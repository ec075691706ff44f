/*
 * Writes a domestic payments section into a named worksheet of the form's spreadsheet control. It
 * starts at a caller-given column and row and reports back where it wrote and whether it
 * succeeded. The debts in dsborclar are sorted by payment due date and grouped first by calendar
 * month, then by exact date. Each date gets one row of per-currency sums, each month gets
 * subtotals, and a grand total row closes the block. The returned SAYFADETAY carries the sheet
 * name, start row, start and end columns and any error text, so the caller can place further
 * blocks beside this one.
 */
using DevExpress.Pdf.Native;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList.Data;
using Newtonsoft.Json;
using ReelClassLibrary;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using ZallaNix.UretimYonetimi;
using JalmeRia;
using DalleDex;
using TeldaRia;
using System;
using System.Drawing;
using System.Linq;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private SAYFADETAY BorclarYazdir(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            // Start row and sheet name are filled in before the try block, so the caller can still
            // see them when writing fails.
            SAYFADETAY sayfadetay = new SAYFADETAY();
            sayfadetay.baslangicsatiri = baslangicsatiri;
            sayfadetay.sheetname = sheetname;
            try
            {
                Worksheet ayrinti_aktif = spreadsheetdata.Document.Worksheets[sheetname];
                ayrinti_aktif.ActiveView.ShowGridlines = false;

                int acilissatiri = baslangicsatiri;

                // The block spans eight adjacent columns, each one to the right of the previous;
                // with baslangickolonu 0 they are 0 to 7, and bitiskolonu becomes 7.
                int tarih_kolonu = baslangickolonu;
                int tutar_usd_kolonu = tarih_kolonu + 1;
                int aylikusd_kolonu = tutar_usd_kolonu + 1;
                int tutar_euro_kolonu = aylikusd_kolonu + 1;
                int aylik_euro_kolonu = tutar_euro_kolonu + 1;
                int tutar_tl_kolonu = aylik_euro_kolonu + 1;
                int aylik_tl_kolonu = tutar_tl_kolonu + 1;
                int usdkarsiligi_kolonu = aylik_tl_kolonu + 1;

                sayfadetay.baslangickolonu = baslangickolonu;
                sayfadetay.bitiskolonu = usdkarsiligi_kolonu;

                // RangeIsim is given start column, start row, end column and end row, and its
                // result is used as a range address; here it covers the whole width of the title
                // row.
                string aktifhucre = RangeIsim(tarih_kolonu, acilissatiri, usdkarsiligi_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].SetValue("YURT İÇİ ÖDEMELER");
                ayrinti_aktif.Range[aktifhucre].Fill.BackgroundColor = Color.Yellow;
                ayrinti_aktif.Range[aktifhucre].Merge();
                ayrinti_aktif.Range[aktifhucre].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                ayrinti_aktif.Range[aktifhucre].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                ayrinti_aktif.Range[aktifhucre].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;

                //başlık
                acilissatiri++;
                ayrinti_aktif.Rows[acilissatiri][tarih_kolonu].SetValue("Tarih");
                ayrinti_aktif.Rows[acilissatiri][tutar_usd_kolonu].SetValue("Tutar $");
                ayrinti_aktif.Rows[acilissatiri][aylikusd_kolonu].SetValue("Aylık $");
                ayrinti_aktif.Rows[acilissatiri][tutar_euro_kolonu].SetValue("Tutar €");
                ayrinti_aktif.Rows[acilissatiri][aylik_euro_kolonu].SetValue("Aylık €");
                ayrinti_aktif.Rows[acilissatiri][tutar_tl_kolonu].SetValue("Tutar ₺");
                ayrinti_aktif.Rows[acilissatiri][aylik_tl_kolonu].SetValue("Aylık ₺");
                ayrinti_aktif.Rows[acilissatiri][usdkarsiligi_kolonu].SetValue("USD Karşılığı");

                aktifhucre = RangeIsim(tarih_kolonu, acilissatiri, usdkarsiligi_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].Fill.BackgroundColor = Color.Silver;
                ayrinti_aktif.Range[aktifhucre].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                ayrinti_aktif.Range[aktifhucre].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                ayrinti_aktif.Range[aktifhucre].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                // Freezes at the header row's index, so the title and header rows are meant to
                // stay in view while the data rows scroll.
                ayrinti_aktif.FreezeRows(acilissatiri);

                // Fixed index of the first data row; later border and number-format ranges start
                // here while acilissatiri keeps moving down.
                int acilis_satiri = acilissatiri + 1;

                // The outer grouping by year and month needs the earlier OrderBy so that months,
                // and the dates inside them, come out in chronological order.
                foreach (var ayagoreborc in dsborclar.OrderBy(x => x.odemevadesi).GroupBy(x => new { x.odemevadesi.Year, x.odemevadesi.Month }))
                {
                    // Grouping is on the full odemevadesi value, so two due dates that differ only
                    // in time of day would get separate rows.
                    foreach (var gunegoreborc in ayagoreborc.GroupBy(x => x.odemevadesi))
                    {
                        acilissatiri++;
                        ayrinti_aktif.Rows[acilissatiri][tarih_kolonu].SetValue(gunegoreborc.Key);
                        // Each currency column sums kalantutar only for its own dovizno (1 for $,
                        // 2 for €, 0 for ₺). Debts with any other dovizno show up only in the USD
                        // equivalent column, which sums usdkarsiligi over every debt of that date.
                        ayrinti_aktif.Rows[acilissatiri][tutar_usd_kolonu].SetValue(gunegoreborc.Where(x => x.dovizno == 1).Sum(x => x.kalantutar));
                        ayrinti_aktif.Rows[acilissatiri][tutar_euro_kolonu].SetValue(gunegoreborc.Where(x => x.dovizno == 2).Sum(x => x.kalantutar));
                        ayrinti_aktif.Rows[acilissatiri][tutar_tl_kolonu].SetValue(gunegoreborc.Where(x => x.dovizno == 0).Sum(x => x.kalantutar));
                        ayrinti_aktif.Rows[acilissatiri][usdkarsiligi_kolonu].SetValue(gunegoreborc.Sum(x => x.usdkarsiligi));
                    }
                    // These lines run after the inner loop, so the monthly subtotals land on the
                    // month's last date row. For example, if a month has due dates on the 3rd and
                    // the 20th, the Aylık columns are filled only on the 20th's row and stay empty
                    // on the 3rd's.
                    ayrinti_aktif.Rows[acilissatiri][aylikusd_kolonu].SetValue(ayagoreborc.Where(x => x.dovizno == 1).Sum(x => x.kalantutar));
                    ayrinti_aktif.Rows[acilissatiri][aylik_euro_kolonu].SetValue(ayagoreborc.Where(x => x.dovizno == 2).Sum(x => x.kalantutar));
                    ayrinti_aktif.Rows[acilissatiri][aylik_tl_kolonu].SetValue(ayagoreborc.Where(x => x.dovizno == 0).Sum(x => x.kalantutar));

                }

                // Right-hand borders after the date column and after each monthly column split the
                // data rows visually into date and per-currency pairs.
                aktifhucre = RangeIsim(tarih_kolonu, acilis_satiri, tarih_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                aktifhucre = RangeIsim(aylikusd_kolonu, acilis_satiri, aylikusd_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                aktifhucre = RangeIsim(aylik_euro_kolonu, acilis_satiri, aylik_euro_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;
                aktifhucre = RangeIsim(aylik_tl_kolonu, acilis_satiri, aylik_tl_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].Borders.RightBorder.LineStyle = BorderLineStyle.Thin;

                // The grand total row sits directly below the last data row and is separated from
                // it by a double top border. Its sums run over all of dsborclar rather than over
                // the row values above, and the monthly columns are left empty on this row.
                acilissatiri++;
                aktifhucre = RangeIsim(tarih_kolonu, acilissatiri, usdkarsiligi_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].Borders.TopBorder.LineStyle = BorderLineStyle.Double;
                ayrinti_aktif.Rows[acilissatiri][tarih_kolonu].SetValue("Toplam");
                ayrinti_aktif.Rows[acilissatiri][tutar_usd_kolonu].SetValue(dsborclar.Where(x => x.dovizno == 1).Sum(x => x.kalantutar));
                ayrinti_aktif.Rows[acilissatiri][tutar_usd_kolonu].Fill.BackgroundColor = Color.Coral;
                ayrinti_aktif.Rows[acilissatiri][tutar_euro_kolonu].SetValue(dsborclar.Where(x => x.dovizno == 2).Sum(x => x.kalantutar));
                ayrinti_aktif.Rows[acilissatiri][tutar_euro_kolonu].Fill.BackgroundColor = Color.Coral;
                ayrinti_aktif.Rows[acilissatiri][tutar_tl_kolonu].SetValue(dsborclar.Where(x => x.dovizno == 0).Sum(x => x.kalantutar));
                ayrinti_aktif.Rows[acilissatiri][tutar_tl_kolonu].Fill.BackgroundColor = Color.Coral;
                ayrinti_aktif.Rows[acilissatiri][usdkarsiligi_kolonu].SetValue(dsborclar.Sum(x => x.usdkarsiligi));
                ayrinti_aktif.Rows[acilissatiri][usdkarsiligi_kolonu].Fill.BackgroundColor = Color.Coral;

                // The formats cover the range from the first data row down to the total row, so
                // both the grand totals and the monthly subtotals are displayed with their
                // currency symbol.
                aktifhucre = RangeIsim(tarih_kolonu, acilis_satiri, tarih_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "dd.MM.yyyy";
                aktifhucre = RangeIsim(tutar_usd_kolonu, acilis_satiri, tutar_usd_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "#,##0.00 $";
                aktifhucre = RangeIsim(aylikusd_kolonu, acilis_satiri, aylikusd_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "#,##0.00 $";
                aktifhucre = RangeIsim(tutar_euro_kolonu, acilis_satiri, tutar_euro_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "#,##0.00 €";
                aktifhucre = RangeIsim(aylik_euro_kolonu, acilis_satiri, aylik_euro_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "#,##0.00 €";
                aktifhucre = RangeIsim(tutar_tl_kolonu, acilis_satiri, tutar_tl_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "#,##0.00 ₺";
                aktifhucre = RangeIsim(aylik_tl_kolonu, acilis_satiri, aylik_tl_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "#,##0.00 ₺";
                aktifhucre = RangeIsim(usdkarsiligi_kolonu, acilis_satiri, usdkarsiligi_kolonu, acilissatiri);
                ayrinti_aktif.Range[aktifhucre].NumberFormat = "#,##0.00 $";

                sayfadetay.Basarili = true;
            }
            catch (Exception ex)
            {
                // Any exception ends the method early, and whatever title, header or data cells
                // were already written stay on the sheet. The full exception text is passed back
                // in HataAciklama so the caller can report it.
                sayfadetay.Basarili = false;
                sayfadetay.HataAciklama = ex.ToString();
            }
            return sayfadetay;
        }
    }
}
