/*
 * Builds report tables on named worksheets of the form's spreadsheet control. Each table writer
 * places the currency information block from DovizBilgileriniYazdir at the start cell and writes
 * one table below it. It then freezes the top rows and auto-fits the columns that table used.
 * Section writers such as KredilerYazdir return a SAYFADETAY holding the sheet, the rows and
 * columns they filled, and a success flag with an error text. Callers use it to continue below the
 * block and to size columns. Failures come back as result objects instead of exceptions, and
 * callers stop at the first failed step.
 */
using DevExpress.Spreadsheet;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        #region TabloCizme

        #region KrediSatirlariniYazdir


        /// <summary>
        /// Writes the credits block from dskrediler starting at the given cell and returns the
        /// rectangle it filled. On any failure Basarili is false and HataAciklama holds the reason.
        /// Passing acikdonemsonrasiniyazdir as true lets every month through regardless of
        /// acikdonemsayisi, and a detaysatirsayisi of 0 removes the cap on detail rows.
        /// </summary>
        SAYFADETAY KredilerYazdir(string sheetname,int baslangickolonu, int baslangicsatiri, int acikdonemsayisi, bool acikdonemsonrasiniyazdir, int detaysatirsayisi)
        {
            // Sheet name and start row are set before the try, so even a failed result tells the
            // caller where the block was meant to begin.
            SAYFADETAY gelendeger = new SAYFADETAY();
            gelendeger.sheetname = sheetname;
            gelendeger.baslangicsatiri = baslangicsatiri;
            try
            {
                // If the name does not resolve to a usable sheet, the resulting exception is
                // turned into a failed result by the catch below.
                Worksheet activeWorksheet = spreadsheetdata.Document.Worksheets[sheetname];
                int satirno = baslangicsatiri;
                // Nine consecutive columns follow: product, four extras, due date and three
                // currency columns. For example, a start column of 2 puts the due date at 7, $ at
                // 8, € at 9 and ₺ at 10.
                int kolonno_urun = baslangickolonu;
                int kolonno_ekstra1 = kolonno_urun + 1;

                int kolonno_ekstra2 = kolonno_ekstra1 + 1;

                int kolonno_ekstra3 = kolonno_ekstra2 + 1;
                int kolonno_ekstra4 = kolonno_ekstra3 + 1;
                int kolonno_odenecek = kolonno_ekstra4 + 1;
                int kolonno_para1 = kolonno_odenecek + 1;
                int kolonno_para2 = kolonno_para1 + 1;
                int kolonno_para3 = kolonno_para2 + 1;

                gelendeger.baslangickolonu = baslangickolonu;

                // The last currency column closes the block, so a caller auto-fitting from
                // baslangickolonu to bitiskolonu covers all nine columns.
                gelendeger.bitiskolonu = kolonno_para3;


                string rangename;
                // The title row spans all nine columns as one merged, centred, yellow cell with a
                // thin bottom border.
                rangename = RangeIsim(kolonno_urun, satirno, kolonno_para3, satirno);
                activeWorksheet.Range[rangename].SetValue("KREDİLER");
                activeWorksheet.Range[rangename].Fill.BackgroundColor = Color.Yellow;
                activeWorksheet.Range[rangename].Merge();
                activeWorksheet.Range[rangename].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                activeWorksheet.Range[rangename].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                activeWorksheet.Range[rangename].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                satirno++;
                // In the header row, the product-name caption sits on the merged ekstra3–ekstra4
                // pair, which is also where each detail row puts cariunvan.
                activeWorksheet.Rows[satirno][kolonno_ekstra3].SetValue("Ürün İsmi");
                rangename = RangeIsim(kolonno_ekstra3, satirno, kolonno_ekstra4, satirno);
                activeWorksheet.Range[rangename].Merge();
                activeWorksheet.Range[rangename].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                activeWorksheet.Range[rangename].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                activeWorksheet.Rows[satirno][kolonno_odenecek].SetValue("Vade");

                activeWorksheet.Rows[satirno][kolonno_para1].SetValue("Tutar $");
                activeWorksheet.Rows[satirno][kolonno_para2].SetValue("Tutar €");
                activeWorksheet.Rows[satirno][kolonno_para3].SetValue("Tutar ₺");
                // Silver fill, bottom border and centring cover the whole header row, including
                // the unlabelled product and extra columns.
                rangename = RangeIsim(kolonno_urun, satirno, kolonno_para3, satirno);
                activeWorksheet.Range[rangename].Fill.BackgroundColor = Color.Silver;
                activeWorksheet.Range[rangename].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                activeWorksheet.Range[rangename].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                activeWorksheet.Range[rangename].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;


                satirno++;


                int detaysatir_baslangic = satirno;
                int kac_kez_acik_donem = 1;
                // detaysatiradeti starts at 1 and is not reset per month, so the cap applies to
                // the whole table. With detaysatirsayisi 3, only counts 1 and 2 pass, giving two
                // detail rows.
                int detaysatiradeti = 1;
                // Credits are sorted by due date and grouped by calendar year and month, so groups
                // come out month by month in date order.
                foreach (var RAP in dskrediler.OrderBy(x => x.vade).GroupBy(x => new { x.vade.Year, x.vade.Month }))
                {

                    if (kac_kez_acik_donem <= acikdonemsayisi || acikdonemsonrasiniyazdir == true)
                    {
                        foreach (var KDATA in RAP)
                        {
                            if ((detaysatirsayisi > 0 && detaysatiradeti < detaysatirsayisi) || detaysatirsayisi == 0)
                            {
                                // bankaismi goes to the product column and cekno to ekstra2.
                                // ekstra1 is left empty in every detail row.
                                activeWorksheet.Rows[satirno][kolonno_urun].SetValue(Tools.getstring(KDATA.bankaismi));
                                activeWorksheet.Rows[satirno][kolonno_ekstra2].SetValue(Tools.getstring(KDATA.cekno));
                                activeWorksheet.Rows[satirno][kolonno_ekstra3].SetValue(Tools.getstring(KDATA.cariunvan));
                                rangename = RangeIsim(kolonno_ekstra3, satirno, kolonno_ekstra4, satirno);
                                // Each detail row merges its own ekstra3–ekstra4 pair, matching
                                // the header layout.
                                activeWorksheet.Range[rangename].Merge();


                                activeWorksheet.Rows[satirno][kolonno_odenecek].SetValue(Tools.getdate(KDATA.vade));
                                activeWorksheet.Rows[satirno][kolonno_odenecek].NumberFormat = "dd.MM.yyyy";
                                // dovizno picks the column that gets the amount: 0 is ₺, 1 is $
                                // and 2 is €. The other two currency cells receive an explicit 0,
                                // so every currency cell in the row is numeric.
                                switch (KDATA.dovizno)
                                {
                                    case 0:
                                        activeWorksheet.Rows[satirno][kolonno_para3].SetValue(Tools.getdeci(KDATA.tutar));
                                        activeWorksheet.Rows[satirno][kolonno_para1].SetValue(0);
                                        activeWorksheet.Rows[satirno][kolonno_para2].SetValue(0);
                                        break;
                                    case 1:
                                        activeWorksheet.Rows[satirno][kolonno_para3].SetValue(0);
                                        activeWorksheet.Rows[satirno][kolonno_para1].SetValue(Tools.getdeci(KDATA.tutar));
                                        activeWorksheet.Rows[satirno][kolonno_para2].SetValue(0);
                                        break;
                                    case 2:
                                        activeWorksheet.Rows[satirno][kolonno_para3].SetValue(0);
                                        activeWorksheet.Rows[satirno][kolonno_para1].SetValue(0);
                                        activeWorksheet.Rows[satirno][kolonno_para2].SetValue(Tools.getdeci(KDATA.tutar));

                                        break;
                                    // Any other currency number stops the whole table at once with
                                    // a failed result. Rows already written stay on the sheet and
                                    // no total row is added.
                                    default:


                                        gelendeger.HataAciklama = Tools.Tamsayi(KDATA.dovizno) + " Nolu Doviz No İçin Alan Çalışması Yapılmaktadır!";
                                        gelendeger.Basarili = false;
                                        return gelendeger;
                                }
                                // All three currency formats are applied on every detail row,
                                // whichever column holds the amount.
                                activeWorksheet.Rows[satirno][kolonno_para3].NumberFormat = "#,##0.00 ₺";
                                activeWorksheet.Rows[satirno][kolonno_para1].NumberFormat = "#,##0.00 $";
                                activeWorksheet.Rows[satirno][kolonno_para2].NumberFormat = "#,##0.00 €";
                                satirno++;
                                detaysatiradeti++;
                            }
                        }
                    }

                    // A blank separator row follows every month group, including groups whose rows
                    // were all skipped by the limits.
                    satirno++;
                }





                // The double top border across all nine columns separates the total row from the
                // last separator row above it.
                rangename = RangeIsim(kolonno_urun, satirno, kolonno_para3, satirno);
                activeWorksheet.Range[rangename].Borders.TopBorder.LineStyle = BorderLineStyle.Double;
                activeWorksheet.Rows[satirno][kolonno_urun].SetValue("Toplam");

                // Totals are summed per currency over all of dskrediler, not over the rows
                // written. Credits held back by the month or row limits still count in these
                // figures.
                activeWorksheet.Rows[satirno][kolonno_para1].SetValue(dskrediler.Where(x => x.dovizno == 1).Sum(x => x.tutar));
                activeWorksheet.Rows[satirno][kolonno_para1].NumberFormat = "#,##0.00 $";
                activeWorksheet.Rows[satirno][kolonno_para1].Fill.BackgroundColor = Color.Coral;
                activeWorksheet.Rows[satirno][kolonno_para2].SetValue(dskrediler.Where(x => x.dovizno == 2).Sum(x => x.tutar));
                activeWorksheet.Rows[satirno][kolonno_para2].NumberFormat = "#,##0.00 €";
                activeWorksheet.Rows[satirno][kolonno_para2].Fill.BackgroundColor = Color.Coral;
                activeWorksheet.Rows[satirno][kolonno_para3].SetValue(dskrediler.Where(x => x.dovizno == 0).Sum(x => x.tutar));
                activeWorksheet.Rows[satirno][kolonno_para3].NumberFormat = "#,##0.00 ₺";
                activeWorksheet.Rows[satirno][kolonno_para3].Fill.BackgroundColor = Color.Coral;



                // bitissatiri is the total row itself; callers add their own spacing after it.
                gelendeger.bitissatiri = satirno;
                gelendeger.Basarili = true;
                return gelendeger;

            }
            catch (Exception ex)
            {

                // Any exception from the worksheet calls becomes a failed result carrying the full
                // exception text instead of propagating.
                gelendeger.Basarili = false;
                gelendeger.HataAciklama = ex.ToString();

            }
            return gelendeger;
        }

        #endregion

        /// <summary>
        /// Lays out one sheet: the currency information block at the start cell, then the
        /// VerilenCeklerYazdir table beneath it, then column auto-fit. Returns the first failure
        /// met, otherwise Basarili true.
        /// </summary>
        private DefaultReturn YazdirVerilen_Cek(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            DefaultReturn Sonuc = new DefaultReturn();

            // Collects each table's SAYFADETAY so the auto-fit can span from the smallest start
            // column to the largest end column. Only one table is added here.
            List<SAYFADETAY> cizgidegerigonder = new List<SAYFADETAY>();


            SAYFADETAY gelendeger = new SAYFADETAY();
            try
            {

                Worksheet activeWorksheet = spreadsheetdata.Document.Worksheets[sheetname];






                // Gridlines are hidden for the whole sheet, leaving the explicit borders as the
                // only lines shown.
                activeWorksheet.ActiveView.ShowGridlines = false;

                int satirno = baslangicsatiri;
                // Nine columns for the currency block start at baslangickolonu. kolonno_bosluk is
                // a spacer and is not passed to DovizBilgileriniYazdir.
                int kolonno_doviz_kodu = baslangickolonu;
                int kolonno_kuru = kolonno_doviz_kodu + 1;
                int kolonno_doviz_ismi = kolonno_kuru + 1;
                int kolonno_doviz_kuru = kolonno_doviz_ismi + 1;
                int kolonno_yerli = kolonno_doviz_kuru + 1;
                int kolonno_referans = kolonno_yerli + 1;
                int kolonno_bosluk = kolonno_referans + 1;
                int kolonno_referans_kuru = kolonno_bosluk + 1;
                int kolonno_karsi = kolonno_referans_kuru + 1;

                Sonuc = DovizBilgileriniYazdir(sheetname, satirno, kolonno_doviz_kodu, kolonno_kuru, kolonno_doviz_ismi, kolonno_doviz_kuru, kolonno_yerli, kolonno_referans, kolonno_referans_kuru, kolonno_karsi);
                // On failure, the DefaultReturn from DovizBilgileriniYazdir is returned as is, so
                // its message reaches the caller unchanged.
                if (Sonuc.Basarili != true)
                {
                    return Sonuc;
                }

                // The table starts one row after the currency block's start row. For example,
                // start row 0 puts the table at row 1 and the freeze is given 2.
                satirno = satirno + 1;
                activeWorksheet.FreezeRows(satirno + 1);
                //verilen cekler
                gelendeger = VerilenCeklerYazdir(sheetname, kolonno_doviz_kodu, satirno, 2, true, 0);
                // The table's HataAciklama is moved into Sonuc, because this method reports
                // through DefaultReturn rather than SAYFADETAY.
                if (gelendeger.Basarili != true)
                {
                    Sonuc.Basarili = false;
                    Sonuc.Sonuc = gelendeger.HataAciklama;
                    return Sonuc;
                }
                cizgidegerigonder.Add(gelendeger);
                satirno = gelendeger.bitissatiri;
                satirno = satirno + 1;
                satirno = satirno + 1;
                // Auto-fit covers only the columns the table reported, from its baslangickolonu to
                // its bitiskolonu.
                activeWorksheet.Columns.AutoFit(cizgidegerigonder.Min(x => x.baslangickolonu), cizgidegerigonder.Max(x => x.bitiskolonu));
                Sonuc.Basarili = true;
            }
            catch (Exception ex)
            {

                // Exceptions are reported through Sonuc with the full exception text instead of
                // propagating.
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }
        #endregion

        #region AlacaklarTablosu
        /// <summary>
        /// Follows the same steps as YazdirVerilen_Cek, but for the AlacaklarYazdir table. The
        /// table is always placed at column 0 rather than at baslangickolonu, and the freeze is
        /// given the table's start row plus two instead of plus one.
        /// </summary>
        private DefaultReturn YazdirAlacaklar(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            DefaultReturn Sonuc = new DefaultReturn();

            List<SAYFADETAY> cizgidegerigonder = new List<SAYFADETAY>();




            SAYFADETAY gelendeger = new SAYFADETAY();
            try
            {

                Worksheet activeWorksheet = spreadsheetdata.Document.Worksheets[sheetname];




                activeWorksheet.ActiveView.ShowGridlines = false;

                int satirno = baslangicsatiri;
                int kolonno_doviz_kodu = baslangickolonu;
                int kolonno_kuru = kolonno_doviz_kodu + 1;
                int kolonno_doviz_ismi = kolonno_kuru + 1;
                int kolonno_doviz_kuru = kolonno_doviz_ismi + 1;
                int kolonno_yerli = kolonno_doviz_kuru + 1;
                int kolonno_referans = kolonno_yerli + 1;
                int kolonno_bosluk = kolonno_referans + 1;
                int kolonno_referans_kuru = kolonno_bosluk + 1;
                int kolonno_karsi = kolonno_referans_kuru + 1;

                // An unsuccessful currency block ends the method before the freeze or the table
                // are applied.
                Sonuc = DovizBilgileriniYazdir(sheetname, satirno, kolonno_doviz_kodu, kolonno_kuru, kolonno_doviz_ismi, kolonno_doviz_kuru, kolonno_yerli, kolonno_referans, kolonno_referans_kuru, kolonno_karsi);
                if (Sonuc.Basarili != true)
                {
                    return Sonuc;
                }

                satirno = satirno + 1;
                // With start row 0, the table begins at row 1 and FreezeRows is given 3.
                activeWorksheet.FreezeRows(satirno+2);
                // Column 0 is fixed here, so the table's columns need not line up with the
                // currency block when baslangickolonu is not 0.
                gelendeger = AlacaklarYazdir(sheetname, 0, satirno);
                if (gelendeger.Basarili != true)
                {
                    // The table's HataAciklama becomes the returned Sonuc message.
                    Sonuc.Basarili = false;
                    Sonuc.Sonuc = gelendeger.HataAciklama;
                    return Sonuc;
                }
                cizgidegerigonder.Add(gelendeger);
                satirno = gelendeger.bitissatiri;
                satirno = satirno + 1;
                satirno = satirno + 1;


                // Auto-fit spans the table's reported columns, which start at column 0 whatever
                // baslangickolonu is.
                activeWorksheet.Columns.AutoFit(cizgidegerigonder.Min(x => x.baslangickolonu), cizgidegerigonder.Max(x => x.bitiskolonu));
                Sonuc.Basarili = true;
            }
            catch (Exception ex)
            {

                // Exceptions become a failed result with the full exception text.
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
            }
            return Sonuc;
        }




        #endregion

    }
}
