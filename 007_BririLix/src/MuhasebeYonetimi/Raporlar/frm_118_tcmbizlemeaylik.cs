/*
 * Builds a multi-sheet monthly report in the spreadsheet control when the list button is clicked.
 * A year-to-date row set from mdl.Listele fills two grids and the 'Aktif Kalemler' and 'Pasif
 * Kalemler' sheets. The form's cheque and receivable collections are split into due-date bands on
 * 'Aktif Kalemler'. Direct SQL sums over MUHASEBE_FISLERI fill 'Alış Satış Bilgileri' and 'Duran
 * Varlıklar', and a count and a month label go to 'Ön Bilgiler'. Every target cell is a fixed
 * zero-based row index plus one of a chain of column indexes, so the template workbook's layout
 * must match these numbers. Foreign-currency collection amounts are converted with rates carried
 * in the Listele payload, so that call must succeed before any cell is written.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.MuhasebeYonetimi.Raporlar.mdl_118_tcmbizlemeaylik;

namespace BririLix.MuhasebeYonetimi.Raporlar
{

    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Handles the list button by validating the date, pulling data, then filling the grids and
        /// five worksheets in sequence. Any exception is reported in a message box. Everything runs
        /// synchronously in the click handler, so the form does not respond until the last query
        /// returns.
        /// </summary>
        private void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A year of 1900 or earlier is taken as "no date chosen". The handler returns
                // before the loading indicator is shown, so this path needs no Close.
                if (Tools.getdate(dttarih.EditValue).Year <= 1900)
                {
                    // Disabling the form around the message keeps the ribbon from taking clicks
                    // while the box is up. Focus then returns to the date editor so the user can
                    // correct it.
                    Enabled = false;
                    tl.MesajGoster(Text, "Tarih Belirtiniz", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    dttarih.Focus();
                    return;
                }               
                // The loading indicator stays up until a Loading.Close call. The catch block also
                // closes it, so a failure does not leave it open.
                Loading.Show(Utilities.Oturum.o,this);
               
                // The caption is cleared first so an earlier run's time is not shown while this
                // run works.
                lbltime.Caption = "";
                Stopwatch sw = new Stopwatch();
                sw.Start();
                // The spreadsheet is hidden while cells are written and shown again once the
                // sheets are filled.
                spreadsheet.Visible = false;
                dssatirdetay = new List<SHEETSATIRDETAY>();
                var ret = new DefaultReturn();
                // The period runs from 1 January of the chosen year to the chosen day, with the
                // time stripped. For example, a date in month 6 gives months 1 through 6 up to
                // that day.
                ret = mdl.Listele(new DateTime(dttarih.DateTime.Year,1,1), dttarih.DateTime.Date);
                // On failure, Sonuc carries the message text shown to the user. On success it
                // holds JSON, so a failed call must return before the deserialize.
                if (!ret.Basarili)
                {
                    // The indicator is closed before the message box so it does not sit over it.
                    Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The payload carries the detail rows plus two rates: eurokur lands in kurdeg and
                // usdkur in dolkur. Below, they are applied only to collection amounts whose
                // dovizno is 2 or 1 respectively.
                var input = JsonConvert.DeserializeObject<VERIFORMU>(ret.Sonuc);
                decimal kurdeg = input.eurokur, dolkur = input.usdkur;
                // The rows are materialized once because they are enumerated many times below: the
                // grid binding, three grouping passes and a filter.
                var data = input.data.ToList();
                gridcontroldetay.DataSource = data;
                // PopulateColumns rebuilds the columns from the new source's properties on each
                // run, then BestFitColumns sizes them to their content.
                gridviewdetay.PopulateColumns();
                gridviewdetay.BestFitColumns();
                var dszozet = new List<SATIROZET>();
                // Builds one summary row per distinct (anahesap, hesapismi, doviz, dovizno).
                // GroupBy keeps first-occurrence order, so ordering by dovizno first makes the
                // groups come out in ascending dovizno.
                foreach (var item in data.OrderBy(x=>x.dovizno).GroupBy(x => new { x.anahesap, x.hesapismi, x.doviz, x.dovizno }))
                {
                    var first = new SATIROZET();
                    first.anahesap = item.Key.anahesap;
                    first.hesapismi = item.Key.hesapismi;
                    // Worked example: two rows in one group with orjtutar 150 and -40 give a
                    // summary orjtutar of 110.
                    first.orjtutar = item.Sum(x => x.orjtutar);
                    // For dovizno 0, 1 and 2, tltutar gets the same sum as orjtutar. Any other
                    // dovizno leaves tltutar at the SATIROZET default.
                    switch (item.Key.dovizno)
                    {
                        case 0:
                            first.tltutar = item.Sum(x => x.orjtutar);
                            break;
                        case 1:
                            first.tltutar = item.Sum(x => x.orjtutar);
                            break;
                        case 2:
                            first.tltutar = item.Sum(x => x.orjtutar);
                            break;
                    }
                    first.dovizno = item.Key.dovizno;
                    first.doviz = item.Key.doviz;
                    dszozet.Add(first);
                }
                
                gridcontrolozet.DataSource = dszozet;
                gridviewozet.PopulateColumns();
                gridviewozet.BestFitColumns();
                // Sheets are looked up by tab name. The template must contain 'Aktif Kalemler',
                // 'Pasif Kalemler', 'Alış Satış Bilgileri', 'Duran Varlıklar' and 'Ön Bilgiler'
                // exactly as spelled.
                var sheet = spreadsheet.Document.Worksheets["Aktif Kalemler"];
                // row is a zero-based index into Worksheet.Rows and is reassigned before each
                // block of writes, so Rows[7] is the eighth row of the sheet.
                var row = 0;
                // Each column index is one past the previous: bloc 0, avcb 1, avcbeuro 2, avcbusd
                // 3, c1v 4, c1veuro 5, c1vusd 6, c1vdig 7, c1vdigeuro 8, c1vdigusd 9, c2v 10,
                // c2veuro 11, c2vusd 12, c2vdg 13, c2vdgeuro 14, c2vdgusd 15, from 16, fromeuro
                // 17. Inserting a name in the middle shifts every later column.
                int bloc = 0, avcb = bloc + 1, avcbeuro = avcb + 1, avcbusd = avcbeuro + 1,
                    c1v = avcbusd + 1, c1veuro = c1v + 1, c1vusd = c1veuro + 1,
                    c1vdig = c1vusd + 1, c1vdigeuro = c1vdig + 1, c1vdigusd = c1vdigeuro + 1,
                    c2v = c1vdigusd + 1, c2veuro = c2v + 1, c2vusd = c2veuro + 1,
                    c2vdg = c2vusd + 1, c2vdgeuro = c2vdg + 1, c2vdgusd = c2vdgeuro + 1,
                    from = c2vdgusd + 1, fromeuro = from + 1;
                // A second pass over the same rows, grouped only by anahesap. Each code with a
                // case writes its per-dovizno sums into a fixed row; codes without a case are
                // skipped.
                foreach (var item in data.OrderBy(x => x.anahesap).GroupBy(x => new { x.anahesap }))
                {
                    decimal subtotal = 0;
                    switch (item.Key.anahesap)
                    {
                        
                        // Account 100 goes to row index 7: dovizno 0 to column 2, 1 to column 6
                        // and 2 to column 10, with column 14 forced to 0. Sums are written as
                        // absolute values, so a total of -500 appears as 500.
                        case "100":
                            row = 7;
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            sheet.Rows[row][c2vdgeuro].SetValue(0);
                            subtotal = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar);
                            sheet.Rows[row][c1vusd].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar);
                            sheet.Rows[row][c2v].SetValue(Math.Abs(subtotal));
                            break;
                        // Uses the same column layout as code 100, on row index 9.
                        case "102":
                            row = 9;
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            sheet.Rows[row][c2vdgeuro].SetValue(0);
                            subtotal = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar);
                            sheet.Rows[row][c1vusd].SetValue(Math.Abs(subtotal));

                            subtotal = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar);
                            sheet.Rows[row][c2v].SetValue(Math.Abs(subtotal));
                            break;
                        // For 131 the mapping differs: dovizno 1 goes to column 2, 2 to column 3
                        // and 0 to column 5, and column 4 is set to 0.
                        case "131":
                            row = 16;
                            subtotal = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar);
                            sheet.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar);
                            sheet.Rows[row][avcbusd].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet.Rows[row][c1veuro].SetValue(Math.Abs(subtotal));
                            sheet.Rows[row][c1v].SetValue(0);
                            break;
                        // Codes 136 and 153 share a mapping: dovizno 1 to column 9, 2 to column 17
                        // and 0 to column 2. Only the row differs, 17 versus 21.
                        case "136":
                            row = 17;
                            subtotal = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar);
                            sheet.Rows[row][c1vdigusd].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar);
                            sheet.Rows[row][fromeuro].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            break;
                        case "153":
                            row = 21;
                            subtotal = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar);
                            sheet.Rows[row][c1vdigusd].SetValue(Math.Abs(subtotal));


                            subtotal = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar);
                            sheet.Rows[row][fromeuro].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            break;
                        // Code 157 writes dovizno 1 to column 6, 2 to column 10 and 0 to column 2,
                        // on row index 22.
                        case "157":
                            row = 22;
                            subtotal = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar);
                            sheet.Rows[row][c1vusd].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar);
                            sheet.Rows[row][c2v].SetValue(Math.Abs(subtotal));
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            break;
                        default:
                            break;
                    }
                }

                #region Alinan Cekler
                //3 Aydan Kısa Olan Alınan Cekler
                row = 8;
                // Due-date bands are measured in days from the chosen date: up to 90, over 90 up
                // to 180, over 180 up to 365, and over 365. Each boundary belongs to the lower
                // band, so a cheque due exactly 90 days out counts in the first band.
                var dtay1 = dttarih.DateTime.Date.AddDays(90);
                var dtay2 = dttarih.DateTime.Date.AddDays(180);
                var dtay3 = dttarih.DateTime.Date.AddDays(365);
                // Each band writes three cells by dovizno: 0 is written as is, 1 is multiplied by
                // dolkur and 2 by kurdeg, and Math.Abs is applied last. Worked example: a dovizno
                // 1 cheque of 100 due in 30 days, with usdkur 30, writes 3000 to column 6.
                sheet.Rows[row][avcbeuro].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 0 && x.vade <= dtay1).Sum(x => x.tutar)));
                sheet.Rows[row][c1vusd].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 1 && x.vade <= dtay1).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2v].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 2 && x.vade <= dtay1).Sum(x => x.tutar) * kurdeg));
                // The second band uses columns 3, 7 and 11.
                sheet.Rows[row][avcbusd].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 0 && x.vade > dtay1 && x.vade <= dtay2).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdig].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 1 && x.vade > dtay1 && x.vade <= dtay2).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2veuro].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 2 && x.vade > dtay1 && x.vade <= dtay2).Sum(x => x.tutar) * kurdeg));
                //6-12 Ay Arası
                sheet.Rows[row][c1v].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 0 && x.vade > dtay2 && x.vade <= dtay3).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdigeuro].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 1 && x.vade > dtay2 && x.vade <= dtay3).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2vusd].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 2 && x.vade > dtay2 && x.vade <= dtay3).Sum(x => x.tutar) * kurdeg));
                //12 Aydan Uzun
                sheet.Rows[row][c1veuro].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 0 && x.vade > dtay3).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdigusd].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 1 && x.vade > dtay3).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2vdg].SetValue(Math.Abs(dsalinancekler.Where(x => x.dovizno == 2 && x.vade > dtay3).Sum(x => x.tutar) * kurdeg));
                #endregion
                #region Verilen Cekler
                //3 aydan kısa verilen cekler
                row = 10;
                // Given cheques use the same four bands and column pattern as row index 8, but on
                // row index 10 and filtered on chavade instead of vade.
                var datetay1 = dttarih.DateTime.Date.AddDays(90);
                var datetay2 = dttarih.DateTime.Date.AddDays(180);
                var datetay3 = dttarih.DateTime.Date.AddDays(365);
                sheet.Rows[row][avcbeuro].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 0 && x.chavade <= datetay1).Sum(x => x.tutar)));
                sheet.Rows[row][c1vusd].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 1 && x.chavade <= datetay1).Sum(x => x.tutar) * dolkur));
                // Worked example: a dovizno 2 cheque of 200 due 200 days out skips this cell and
                // falls in the third band, landing in column 12 as 200 times kurdeg.
                sheet.Rows[row][c2v].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 2 && x.chavade <= datetay1).Sum(x => x.tutar) * kurdeg));
                sheet.Rows[row][avcbusd].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 0 && x.chavade > datetay1 && x.chavade <= datetay2).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdig].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 1 && x.chavade > datetay1 && x.chavade <= datetay2).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2veuro].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 2 && x.chavade > datetay1 && x.chavade <= datetay2).Sum(x => x.tutar) * kurdeg));
                //6-12 Ay Arası
                sheet.Rows[row][c1v].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 0 && x.chavade > datetay2 && x.chavade <= datetay3).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdigeuro].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 1 && x.chavade > datetay2 && x.chavade <= datetay3).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2vusd].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 2 && x.chavade > datetay2 && x.chavade <= datetay3).Sum(x => x.tutar) * kurdeg));
                //12 Aydan Uzun
                sheet.Rows[row][c1veuro].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 0 && x.chavade > datetay3).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdigusd].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 1 && x.chavade > datetay3).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2vdg].SetValue(Math.Abs(dsverilencekler.Where(x => x.dovizno == 2 && x.chavade > datetay3).Sum(x => x.tutar) * kurdeg));
                #endregion
                #region Alacaklar/Borçlar
                //3 Ay Arası Kısa Olan Alacaklarım
                row = 14;
                // Receivables from dsalacaklar follow the same band and column pattern on row
                // index 14, filtered on vade. The account pass writes rows 7, 9, 16, 17, 21 and
                // 22, so rows 8, 10 and 14 come only from these collections.
                var dtayy1 = dttarih.DateTime.Date.AddDays(90);
                var dtayy2 = dttarih.DateTime.Date.AddDays(180);
                var dtayy3 = dttarih.DateTime.Date.AddDays(365);
                sheet.Rows[row][avcbeuro].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 0 && x.vade <= dtayy1).Sum(x => x.tutar)));
                sheet.Rows[row][c1vusd].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 1 && x.vade <= dtayy1).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2v].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 2 && x.vade <= dtayy1).Sum(x => x.tutar) * kurdeg));
                sheet.Rows[row][avcbusd].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 0 && x.vade > dtayy1 && x.vade <= dtayy2).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdig].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 1 && x.vade > dtayy1 && x.vade <= dtayy2).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2veuro].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 2 && x.vade > dtayy1 && x.vade <= dtayy2).Sum(x => x.tutar) * kurdeg));
                sheet.Rows[row][c1v].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 0 && x.vade > dtayy2 && x.vade <= dtayy3).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdigeuro].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 1 && x.vade > dtayy2 && x.vade <= dtayy3).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2vusd].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 2 && x.vade > dtayy2 && x.vade <= dtayy3).Sum(x => x.tutar) * kurdeg));
                sheet.Rows[row][c1veuro].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 0 && x.vade > dtayy3).Sum(x => x.tutar)));
                sheet.Rows[row][c1vdigusd].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 1 && x.vade > dtayy3).Sum(x => x.tutar) * dolkur));
                sheet.Rows[row][c2vdg].SetValue(Math.Abs(dsalacaklar.Where(x => x.dovizno == 2 && x.vade > dtayy3).Sum(x => x.tutar) * kurdeg));
                spreadsheet.Visible = true;
                sw.Stop();
                // "N2" prints the seconds with two decimals, so 3.456 seconds shows as 3.46
                // followed by " sn".
                lbltime.Caption = sw.Elapsed.TotalSeconds.ToString("N2") + " sn";
                // Makes the filled sheet the active tab. Later blocks switch the tab again, so the
                // last assignment decides which tab the user sees.
                sheet.Workbook.Worksheets.ActiveWorksheet = sheet.Workbook.Worksheets["Aktif Kalemler"];
               
                
                Loading.Close();
                #endregion
                // The liabilities pass uses the same grouping by anahesap but writes only dovizno
                // 0 sums, to column 2. Code 300 has a case that writes nothing, which has the same
                // effect as an unlisted code.
                var sheet2 = spreadsheet.Document.Worksheets["Pasif Kalemler"];
                foreach (var item in data.OrderBy(x => x.anahesap).GroupBy(x => new { x.anahesap }))
                {
                    decimal subtotal = 0;
                    switch (item.Key.anahesap)
                    {
                        case "300":
                            break;
                        // Code 309 at row index 13 and code 340 at row index 19 also set column 4
                        // to 0. Code 335 at row index 18 writes only column 2.
                        case "309":
                            row = 13;
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet2.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            sheet2.Rows[row][c1v].SetValue(0);
                            break;
                        case "335":
                            row = 18;
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet2.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));
                            break;
                        case "340":
                            row = 19;
                            subtotal = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            sheet2.Rows[row][avcbeuro].SetValue(Math.Abs(subtotal));                         
                            sheet2.Rows[row][c1v].SetValue(0);
                            break;
                        default:
                            break;
                    }
                }

                spreadsheet.Visible = true;
                sw.Stop();
                lbltime.Caption = sw.Elapsed.TotalSeconds.ToString("N2") + " sn";
                sheet2.Workbook.Worksheets.ActiveWorksheet = sheet2.Workbook.Worksheets["Pasif Kalemler"];
                
              
                Loading.Close();
                // Each of these queries opens its own connection and switches to the ERP database
                // named in the session before running. The using block disposes the connection
                // even if the query throws.
                var sheet3 = spreadsheet.Document.Worksheets["Alış Satış Bilgileri"];
                using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // Month and year of the chosen date select the whole calendar month, not the
                    // year to date. abs() makes the SQL sum positive, and LIKE '601%' matches
                    // every account code that starts with 601.
                    cmd.CommandText = @"select abs(sum(fis_meblag0))
from MUHASEBE_FISLERI with(nolock) where fis_hesap_kod like '601%' and MONTH(fis_tarih)= @ay and YEAR(fis_tarih)= @yil";
                    cmd.Parameters.Clear();

                    // Parameters are bound by name, so the order in which @ay and @yil are added
                    // does not matter.
                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);

                    var parascb = Tools.getdeci(cmd.ExecuteScalar());
                    row = 8;
                    // The 601 total goes to row index 8, column 3.
                    sheet3.Rows[row][avcbusd].SetValue(parascb);

                }
                using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = @"select abs(sum(fis_meblag0))
from MUHASEBE_FISLERI with(nolock) where fis_hesap_kod like '600%' and MONTH(fis_tarih)= @ay and YEAR(fis_tarih)= @yil";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);

                    var parascb = Tools.getdeci(cmd.ExecuteScalar());
                    row = 7;
                    // The 600 total goes to row index 7, column 2.
                    sheet3.Rows[row][avcbeuro].SetValue(parascb);

                }
                using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // This query excludes codes starting with 621.9, which have their own query
                    // below. The two cells on row index 11 (columns 2 and 3) therefore split the
                    // 621 codes without overlap.
                    cmd.CommandText = @"select abs(sum(fis_meblag0))
from MUHASEBE_FISLERI with(nolock) where fis_hesap_kod like '621%' and fis_hesap_kod not like '621.9%' and MONTH(fis_tarih)= @ay and YEAR(fis_tarih)= @yil";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);

                    var parasrm = Tools.getdeci(cmd.ExecuteScalar());
                    row = 11;
                    sheet3.Rows[row][avcbeuro].SetValue(parasrm);

                }
                using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = @"select abs(sum(fis_meblag0))
from MUHASEBE_FISLERI with(nolock) where fis_hesap_kod like '621.9%' and MONTH(fis_tarih)= @ay and YEAR(fis_tarih)= @yil";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);

                    var parastip = Tools.getdeci(cmd.ExecuteScalar());
                    row = 11;
                    sheet3.Rows[row][avcbusd].SetValue(parastip);

                }
                // This value comes from the Listele rows rather than SQL: the signed sum of
                // orjtutar for sub-account "157.01" with dovizno 0. It therefore covers the
                // year-to-date range, not just the month, and with no Math.Abs a negative total
                // stays negative.
                var parasx = data.Where(x => x.althesap == "157.01" && x.dovizno == 0).Sum(x => x.orjtutar);
                row = 14;
                sheet3.Rows[row][avcbeuro].SetValue(parasx);
                using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // Unlike the earlier sums, this query has no abs(). It adds only positive
                    // amounts and excludes fis_tur 3 and fis_ticari_evraktip 33, and the result
                    // goes to row index 13, column 2.
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock) where fis_hesap_kod like '153%' and MONTH(fis_tarih)= @ay and YEAR(fis_tarih)= @yil
and fis_tur<>3 and fis_ticari_evraktip<>33 and fis_meblag0>0";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);

                    var parausd = Tools.getdeci(cmd.ExecuteScalar());
                    row = 13;
                    sheet3.Rows[row][avcbeuro].SetValue(parausd);

                }
                spreadsheet.Visible = true;
                sw.Stop();
                lbltime.Caption = sw.Elapsed.TotalSeconds.ToString("N2") + " sn";
                sheet3.Workbook.Worksheets.ActiveWorksheet = sheet3.Workbook.Worksheets["Alış Satış Bilgileri"];
                Loading.Close();

                var sheet4 = spreadsheet.Document.Worksheets["Duran Varlıklar"];
                // Set by the personnel count at the end of the connection block and read after the
                // block closes.
                int bloh = 0;
                // One connection and one command serve every fixed-asset query. The text and
                // parameters are swapped between executions, and each swap is preceded by Clear so
                // parameters from the previous text do not carry over.
                using (SqlConnection conn = new SqlConnection(Utilities.Oturum.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Utilities.Oturum.o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    // The opening part for a prefix: positive amounts with fis_tur 3 anywhere in
                    // the chosen year.
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
 and YEAR(fis_tarih)=@yil
and fis_meblag0>0 and fis_tur=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "24");
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var devyilicikarli = Tools.getdeci(cmd.ExecuteScalar());
                    // The second opening part adds every non-3 entry, of either sign, from months
                    // before the chosen month. If the chosen month is 1, MONTH < 1 matches nothing
                    // and the opening is only the fis_tur 3 total.
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock)
where fis_hesap_kod like @kod +'%'
and MONTH(fis_tarih)< @ay
 and YEAR(fis_tarih)= @yil
and fis_tur!= 3";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    cmd.Parameters.AddWithValue("@kod", "24");


                    var devdikarli = Tools.getdeci(cmd.ExecuteScalar());
                    // The two parts are added and written as an absolute value to row index 6,
                    // column 2, for prefix 24.
                    var devicikarli = devyilicikarli + devdikarli;
                    row = 6;
                    sheet4.Rows[row][avcbeuro].SetValue(Math.Abs(devicikarli));

                    // The same two-step opening for prefix 25 goes to row index 7.
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
 and YEAR(fis_tarih)=@yil
and fis_meblag0>0 and fis_tur=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "25");
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var bilgiyordeviscikarli = Tools.getdeci(cmd.ExecuteScalar());
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock)
where fis_hesap_kod like @kod +'%'
and MONTH(fis_tarih)< @ay
 and YEAR(fis_tarih)= @yil
and fis_tur!= 3";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    cmd.Parameters.AddWithValue("@kod", "25");


                    var bilgiyordeiscikarli = Tools.getdeci(cmd.ExecuteScalar());
                    var devirlericikarli = bilgiyordeviscikarli + bilgiyordeiscikarli;
                    row = 7;
                    sheet4.Rows[row][avcbeuro].SetValue(Math.Abs(devirlericikarli));

                    // The same for prefix 26 goes to row index 8. Rows 6, 7 and 8 stand for
                    // prefixes 24, 25 and 26 in every block of this sheet.
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
 and YEAR(fis_tarih)=@yil
and fis_meblag0>0 and fis_tur=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "26");
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var teskilatyilicikarli = Tools.getdeci(cmd.ExecuteScalar());
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock)
where fis_hesap_kod like @kod +'%'
and MONTH(fis_tarih)< @ay
 and YEAR(fis_tarih)= @yil
and fis_tur!= 3";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    cmd.Parameters.AddWithValue("@kod", "26");


                    var teskilatdikarli = Tools.getdeci(cmd.ExecuteScalar());
                    var teskilaticikarli = teskilatyilicikarli + teskilatdikarli;
                    row = 8;
                    sheet4.Rows[row][avcbeuro].SetValue(Math.Abs(teskilaticikarli));

                    #region Yil İci Ekler
                    // Additions are positive, non-3 entries in the chosen month only, written per
                    // prefix to column 4 of the same row.
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
and MONTH(fis_tarih)= @ay
 and YEAR(fis_tarih)=@yil
and fis_meblag0>0 
and fis_tur!=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "24");
                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var bilgiyordevekleri = Tools.getdeci(cmd.ExecuteScalar());

                    row = 6;
                    sheet4.Rows[row][c1v].SetValue(Math.Abs(bilgiyordevekleri));

                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
and MONTH(fis_tarih)= @ay
 and YEAR(fis_tarih)=@yil
and fis_meblag0>0 
and fis_tur!=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "25");
                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var bilgiyordeeklerieuro = Tools.getdeci(cmd.ExecuteScalar());

                    row = 7;
                    sheet4.Rows[row][c1v].SetValue(Math.Abs(bilgiyordeeklerieuro));
                    cmd.CommandText = @"select sum(fis_meblag0) 
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
and MONTH(fis_tarih)= @ay
 and YEAR(fis_tarih)=@yil
and fis_meblag0>0 
and fis_tur!=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "26");
                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var teskilateklerieuro = Tools.getdeci(cmd.ExecuteScalar());

                    row = 8;
                    sheet4.Rows[row][c1v].SetValue(Math.Abs(teskilateklerieuro));
                    #endregion
                    #region Yil Icindeki Cikarlar
                    // Reductions are negative, non-3 entries in the chosen month, written as
                    // absolute values to column 6. Entries of -300 and -200 sum to -500 in SQL and
                    // show as 500 in the cell.
                    cmd.CommandText = @"select sum(fis_meblag0)
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
and MONTH(fis_tarih)= @ay
 and YEAR(fis_tarih)=@yil
and fis_meblag0<0 
and fis_tur!=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "24");
                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var bilgiyordeeikarlarieuro = Tools.getdeci(cmd.ExecuteScalar());

                    row = 6;
                    sheet4.Rows[row][c1vusd].SetValue(Math.Abs(bilgiyordeeikarlarieuro));
                    cmd.CommandText = @"select sum(fis_meblag0)
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
and MONTH(fis_tarih)= @ay
 and YEAR(fis_tarih)=@yil
and fis_meblag0<0 
and fis_tur!=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "25");
                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var bilgiyordeeikarlarieuroo = Tools.getdeci(cmd.ExecuteScalar());

                    row = 7;
                    sheet4.Rows[row][c1vusd].SetValue(Math.Abs(bilgiyordeeikarlarieuroo));
                    cmd.CommandText = @"select sum(fis_meblag0)
from MUHASEBE_FISLERI with(nolock) 
where fis_hesap_kod like @kod + '%'
and MONTH(fis_tarih)= @ay
 and YEAR(fis_tarih)=@yil
and fis_meblag0<0 
and fis_tur!=3";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", "26");
                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);
                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);
                    var teskilateikarlarieuroo = Tools.getdeci(cmd.ExecuteScalar());

                    row = 8;
                    sheet4.Rows[row][c1vusd].SetValue(Math.Abs(teskilateikarlarieuroo));
                    #endregion
                    // Counts rows in PERSONEL_TAHAKKUKLARI for the chosen year and month.
                    // Tools.Tamsayi turns the scalar into the int kept in bloh.
                    cmd.CommandText = @"select COUNT(*) from PERSONEL_TAHAKKUKLARI
where pt_maliyil =@yil and pt_tah_ay=@ay";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ay", dttarih.DateTime.Month);

                    cmd.Parameters.AddWithValue("@yil", dttarih.DateTime.Year);

                    bloh = Tools.Tamsayi(cmd.ExecuteScalar());
                }

                // The label joins Tools.AyIsmi for the month number with the year, separated by a
                // space.
                var blyt = Tools.AyIsmi(dttarih.DateTime.Month) + " " + dttarih.DateTime.Year.ToString();
                var onsheet = spreadsheet.Document.Worksheets["Ön Bilgiler"];
                
                    // Both values go to column 3 of 'Ön Bilgiler': the label at row index 9 and
                    // the count at row index 13.
                    row = 9;
                    onsheet.Rows[row][avcbusd].SetValue(blyt);
                
                    row = 13;
                    onsheet.Rows[row][avcbusd].SetValue(bloh);
                

                spreadsheet.Visible = true;
                sw.Stop();
                lbltime.Caption = sw.Elapsed.TotalSeconds.ToString("N2") + " sn";
                // This is the last tab switch, so 'Ön Bilgiler' is the tab the user sees after a
                // successful run.
                sheet4.Workbook.Worksheets.ActiveWorksheet = sheet4.Workbook.Worksheets["Ön Bilgiler"];
                Loading.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the service call, JSON parse or SQL ends up here. Cells
                // already written keep their values, and the full exception text, including the
                // stack trace, is shown. A failure before the first sheet is finished leaves the
                // spreadsheet hidden.
                Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
