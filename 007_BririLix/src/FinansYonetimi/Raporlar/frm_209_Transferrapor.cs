/*
 * Builds a transfer report for the date range entered on the form, by two separate paths. The F5
 * button, or Enter in the end-date box, fetches invoice rows through mdl into the DATA grid. It
 * then groups them by tax number, party title and main account to fill the ÖZET grid, and either
 * grid can be exported to .xlsx. The hidden list button instead fills the spreadsheet control with
 * two sheets per party, an optional ledger sheet and a summary sheet. That path depends on call
 * order: the party sheets and the ledger sheet store totals that the summary sheet reads last.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using Newtonsoft.Json;
using ZallaNix.FinansYonetimi.Raporlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using static BririLix.FinansYonetimi.Raporlar.frm_209_Transferrapor;

namespace BririLix.FinansYonetimi.Raporlar
{
    public partial class frm_209_Transferrapor : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created once in the constructor. Every data request goes through it, and each returns a
        /// DefaultReturn whose Basarili tells success and whose Sonuc carries either JSON or the
        /// message shown to the user.
        /// </summary>
        mdl_209_transferraporu mdl;
        /// <summary>
        /// Replaced on each spreadsheet run by the deserialized party list. CariDoldurV2 adds each
        /// party's category totals into these same objects, and Tablo reads them afterwards, so the
        /// party sheets must be built before the summary sheet.
        /// </summary>
        List<mdl_209_transferraporu.Cari> _dtCariler;
        /// <summary>
        /// Invoice rows of the current spreadsheet run. Each party sheet filters them by tax
        /// number, title, document type and the normal/return marker.
        /// </summary>
        List<mdl_209_transferraporu.Fatura> _dtFaturalar;
        /// <summary>
        /// Ledger rows, loaded only when the hidden checkbox is ticked. They are read section by
        /// section by account-code prefix when the ledger sheet is built.
        /// </summary>
        List<mdl_209_transferraporu.Muhasebe> _dtMuhasebe;
        /// <summary>
        /// Source of the DATA grid. Each F5 run replaces it with a new list, which is why
        /// RefreshGrid rebinds instead of relying on change notification.
        /// </summary>
        List<mdl_209_transferraporu.CARIMUHASEBE> _dtCariMuhasebe;
        /// <summary>
        /// Rows shown on the ÖZET tab. Each report run rebuilds them from _dtCariMuhasebe, one row
        /// per grouping key.
        /// </summary>
        List<mdl_209_transferraporu.CARIMUHASEBEOZET> _dtCariMuhasebeOzet;
        BririLix.Sistem.Tools _tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Written by the ledger sheet builder and read by Tablo for columns J and R. They keep
        /// their last values between runs and stay 0 until the ledger sheet has been built once.
        /// </summary>
        decimal tablotoplammevduat, tablotoplamkredifaiz;
        public frm_209_Transferrapor()
        {
            InitializeComponent();
            // Turns off F10 as the key that moves keyboard focus into the ribbon menu.
            ribbon.Manager.UseF10KeyForMenu = false;

            // The default range is the whole current month. Example: on 14 March the start is 1
            // March; adding one month gives 1 April, and stepping back one day gives 31 March. The
            // same steps give 28 or 29 February in February.
            dtIlkTarih.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtSonTarih.DateTime = dtIlkTarih.DateTime.AddMonths(1).AddDays(-1);

            _dtCariler = new List<mdl_209_transferraporu.Cari>();
            _dtFaturalar = new List<mdl_209_transferraporu.Fatura>();

            _dtCariMuhasebe = new List<mdl_209_transferraporu.CARIMUHASEBE>();
            // Binding the still-empty list before PopulateColumns lets the view create its columns
            // from the CARIMUHASEBE properties before any data arrives.
            gridControl.DataSource = _dtCariMuhasebe;
            gridView.PopulateColumns();

            _dtCariMuhasebeOzet = new List<mdl_209_transferraporu.CARIMUHASEBEOZET>();
            // The summary grid is set up the same way, with columns taken from CARIMUHASEBEOZET.
            gridControlOzet.DataSource = _dtCariMuhasebeOzet;
            gridViewOzet.PopulateColumns();

            // The model is built from the shared session object and its session.
            mdl = new mdl_209_transferraporu(Utilities.Oturum.o, Utilities.Oturum.o.session);

            // Sets the spreadsheet's Normal style to 9 pt, then writes a single space into A1 of
            // the first sheet.
            spreadsheetControl1.Document.Styles[BuiltInStyleId.Normal].Font.Size = 9;
            IWorkbook workbook = spreadsheetControl1.Document;
            workbook.Worksheets[0].Cells["A1"].SetValue(" ");
        }

        /// <summary>
        /// Setting DataSource to null first makes the grid drop its old binding and read the list
        /// again, even when the same reference is assigned. BestFitColumns then sizes the columns
        /// to the new content.
        /// </summary>
        private void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = _dtCariMuhasebe;
            gridView.BestFitColumns();
        }
        /// <summary>
        /// Same rebinding steps for the summary grid after _dtCariMuhasebeOzet has been rebuilt.
        /// </summary>
        private void RefreshGridOzet()
        {
            gridControlOzet.DataSource = null;
            gridControlOzet.DataSource = _dtCariMuhasebeOzet;
            gridViewOzet.BestFitColumns();
        }

        //Eski Liste
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Starting from a new document removes the sheets of a previous run. Its single sheet
            // later becomes TABLO, and the party sheets are appended after it. The control is
            // hidden while the cells are written.
            spreadsheetControl1.CreateNewDocument();
            spreadsheetControl1.Visible = false;

            // From here on, every exit closes the loading indicator before showing a message: the
            // failed-call branch, the success end and the catch.
            SharedForms.Loading.Show(Utilities.Oturum.o, this);

            try
            {

                //Fatura Tepit
                DefaultReturn rtn = mdl.Listele(dtIlkTarih.DateTime, dtSonTarih.DateTime);
                // When the fetch fails, the form is disabled while the message box is open and
                // enabled again afterwards. Nothing is written to the new document.
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }


                // Sonuc is a JSON array of strings, each of which is itself a JSON document.
                // Element 0 holds the parties and element 1 the invoices. If the array has fewer
                // than two elements, the indexing throws and the catch reports it.
                var data = JsonConvert.DeserializeObject<List<string>>(rtn.Sonuc);
                //cariler
                _dtCariler = new List<mdl_209_transferraporu.Cari>();
                _dtCariler = JsonConvert.DeserializeObject<List<mdl_209_transferraporu.Cari>>(data[0]);
                //faturalar
                _dtFaturalar = new List<mdl_209_transferraporu.Fatura>();
                _dtFaturalar = JsonConvert.DeserializeObject<List<mdl_209_transferraporu.Fatura>>(data[1]);

                //excel
                foreach (mdl_209_transferraporu.Cari item in _dtCariler)
                {
                    // Each party gets two sheets, first with tip 63 and then with tip 0. The
                    // sheet-naming rule turns 0 into an " Alış" suffix and any other value into "
                    // Satış". Both calls add their totals into the same party object.
                    CariDoldurV2(item.unvan, item.unvan2, item.vkn, 63);
                    CariDoldurV2(item.unvan, item.unvan2, item.vkn, 0);
                }

                // The ledger sheet is built only when the checkbox is ticked. It must come before
                // Tablo because it sets the two fields that Tablo writes into columns J and R.
                if (chkalbarakadahil.Checked)
                {
                    Albaraka();
                }

                // Runs last, because it reads the category totals that the CariDoldurV2 calls have
                // just added into _dtCariler.
                Tablo();



                // The control is shown again only on this success path, after all sheets are
                // written.
                spreadsheetControl1.Visible = true;
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the error
                // box.
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Fills the first sheet, renamed TABLO, with the summary. Rows 1–4 hold the company title,
        /// report title, the ALIM/SATIM block captions and column headers. One row per party
        /// follows from row 5, then an optional ledger row, a totals row and a block comparing
        /// methods. If the company-title fetch fails, the method closes the loading indicator,
        /// shows the message and returns with only the sheet name and merged A1:R1 done.
        /// </summary>
        public void Tablo()
        {
            IWorkbook workbook = spreadsheetControl1.Document;
            Worksheet worksheet = workbook.Worksheets[0];
            worksheet.Name = "TABLO";

            // Row 1 spans A to R, the full width of both blocks, and holds the company title
            // returned by FirmaUnvani.
            CellRange cell1 = worksheet.Range["A1:R1"];
            cell1.Merge();
            DefaultReturn rtn = mdl.FirmaUnvani();
            if (!rtn.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                return;
            }
            cell1.Value = rtn.Sonuc;
            cell1.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            CellRange cell2 = worksheet.Range["A2:R2"];
            cell2.Merge();
            // Only the year of the start date is used. A range from 15.12.2023 to 15.01.2024 is
            // therefore titled 2023.
            cell2.Value = $@"{dtIlkTarih.DateTime.Year} YILI TRANSFER FİYATLANDIRMASINA İLİŞKİN RAPOR";
            cell2.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;


            // Purchase columns sit in D–J and sale columns in L–R. Columns C and K stay empty as
            // separators, so the merged captions cover exactly D3:J3 and L3:R3.
            CellRange cell3 = worksheet.Range["D3:J3"];
            cell3.Merge();
            cell3.Value = "ALIM";
            cell3.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            CellRange cell4 = worksheet.Range["L3:R3"];
            cell4.Merge();
            cell4.Value = "SATIM";
            cell4.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            CellRange cell7 = worksheet.Range["A4:B4"];
            cell7.Fill.BackgroundColor = Color.Silver;
            cell7.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            CellRange cell5 = worksheet.Range["D4:J4"];
            cell5.Fill.BackgroundColor = Color.Silver;
            cell5.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            CellRange cell6 = worksheet.Range["L4:R4"];
            cell6.Fill.BackgroundColor = Color.Silver;
            cell6.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            // From here rows are addressed as "A" + row, which is one-based. Row 4 is the header
            // row and the first party lands in row 5.
            int row = 4;
            worksheet.Cells["A" + row].Value = "ÜNVANI";
            worksheet.Cells["B" + row].Value = "VERGİ KİMLİK NO";

            worksheet.Cells["D" + row].Value = "TİCARİ MAL";
            worksheet.Cells["E" + row].Value = "HAMMADDE";
            worksheet.Cells["F" + row].Value = "VARLIKLAR";
            worksheet.Cells["G" + row].Value = "GENEL GİDER";
            worksheet.Cells["H" + row].Value = "DİĞER";
            worksheet.Cells["I" + row].Value = "ÖDÜNÇ PARA/KREDİ-FAİZ";
            worksheet.Cells["J" + row].Value = "KREDİ+FAİZ";

            worksheet.Cells["L" + row].Value = "TİCARİ MAL";
            worksheet.Cells["M" + row].Value = "MAMÜL";
            worksheet.Cells["N" + row].Value = "KİRA";
            worksheet.Cells["O" + row].Value = "ARAÇ SATIŞI";
            worksheet.Cells["P" + row].Value = "ÖDÜNÇ PARA";
            worksheet.Cells["Q" + row].Value = "FAİZ";
            worksheet.Cells["R" + row].Value = "MEVDUAT";

            //toplam
            decimal gtoplam1 = 0;
            decimal gtoplam2 = 0;
            decimal gtoplam3 = 0;
            decimal gtoplam4 = 0;
            decimal gtoplam5 = 0;
            decimal gtoplam6 = 0;
            decimal gtoplam7 = 0;
            decimal gtoplam8 = 0;
            decimal gtoplam9 = 0;
            decimal gtoplam10 = 0;
            decimal gtoplam11 = 0;
            decimal gtoplam12 = 0;



            // For each party, five of the fourteen value columns are written from its accumulated
            // fields: D, G, H, L and Q. The other columns stay empty on party rows.
            foreach (mdl_209_transferraporu.Cari item in _dtCariler)
            {
                row++;
                worksheet.Cells["A" + row].Value = item.unvan;
                worksheet.Cells["B" + row].Value = item.vkn;

                // getdeci is applied to values that are already decimal before they go into the
                // cell.
                worksheet.Cells["D" + row].Value = TeldaRia.Tools.getdeci(item.aticarimal);
                worksheet.Cells["G" + row].Value = TeldaRia.Tools.getdeci(item.agenelgider);
                worksheet.Cells["H" + row].Value = TeldaRia.Tools.getdeci(item.adiger);
                worksheet.Cells["L" + row].Value = TeldaRia.Tools.getdeci(item.sticarimal);
                worksheet.Cells["Q" + row].Value = TeldaRia.Tools.getdeci(item.sfaiz);

                // A cell is filled YellowGreen only when its numeric value is above zero. A zero
                // or negative net amount, for example returns larger than purchases, is left
                // unfilled.
                if (worksheet.Cells["D" + row].Value.NumericValue > 0)
                    worksheet.Cells["D" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["E" + row].Value.NumericValue > 0)
                    worksheet.Cells["E" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["F" + row].Value.NumericValue > 0)
                    worksheet.Cells["F" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["G" + row].Value.NumericValue > 0)
                    worksheet.Cells["G" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["H" + row].Value.NumericValue > 0)
                    worksheet.Cells["H" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["I" + row].Value.NumericValue > 0)
                    worksheet.Cells["I" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["J" + row].Value.NumericValue > 0)
                    worksheet.Cells["J" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["L" + row].Value.NumericValue > 0)
                    worksheet.Cells["L" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["M" + row].Value.NumericValue > 0)
                    worksheet.Cells["M" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["N" + row].Value.NumericValue > 0)
                    worksheet.Cells["N" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["O" + row].Value.NumericValue > 0)
                    worksheet.Cells["O" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["P" + row].Value.NumericValue > 0)
                    worksheet.Cells["P" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["Q" + row].Value.NumericValue > 0)
                    worksheet.Cells["Q" + row].Fill.BackgroundColor = Color.YellowGreen;

                if (worksheet.Cells["R" + row].Value.NumericValue > 0)
                    worksheet.Cells["R" + row].Fill.BackgroundColor = Color.YellowGreen;




                // Grand totals are taken from the same fields as the cells: gtoplam1 feeds D,
                // gtoplam4 G, gtoplam5 H, gtoplam7 L and gtoplam12 Q in the totals row.
                gtoplam1 = gtoplam1 + item.aticarimal;
                gtoplam4 = gtoplam4 + item.agenelgider;
                gtoplam5 = gtoplam5 + item.adiger;
                gtoplam7 = gtoplam7 + item.sticarimal;
                gtoplam12 = gtoplam12 + item.sfaiz;



            }

            // With the ledger sheet built, one extra row carries the credit-plus-interest total in
            // J and the deposit total in R, both taken from the fields set by the ledger builder.
            if (chkalbarakadahil.Checked)
            {
                // Albaraka verisi
                row++;
                worksheet.Cells["A" + row].Value = "ALBARAKA TÜRK KATILIM BANKASI A.Ş.";
                worksheet.Cells["J" + row].Value = TeldaRia.Tools.getdeci(tablotoplamkredifaiz);
                worksheet.Cells["R" + row].Value = TeldaRia.Tools.getdeci(tablotoplammevduat);
            }


            // The two increments leave one empty row between the last data row and the totals row.
            row++;
            row++;
            worksheet.Rows[row].Font.Bold = true;
            worksheet.Cells["A" + row].Value = "Toplam";
            // Columns J and R of the totals row come straight from the ledger fields, not from the
            // party rows.
            worksheet.Cells["D" + row].Value = TeldaRia.Tools.getdeci(gtoplam1);
            worksheet.Cells["E" + row].Value = TeldaRia.Tools.getdeci(gtoplam2);
            worksheet.Cells["F" + row].Value = TeldaRia.Tools.getdeci(gtoplam3);
            worksheet.Cells["G" + row].Value = TeldaRia.Tools.getdeci(gtoplam4);
            worksheet.Cells["H" + row].Value = TeldaRia.Tools.getdeci(gtoplam5);
            worksheet.Cells["I" + row].Value = TeldaRia.Tools.getdeci(gtoplam6);
            worksheet.Cells["J" + row].Value = TeldaRia.Tools.getdeci(tablotoplamkredifaiz);

            worksheet.Cells["L" + row].Value = TeldaRia.Tools.getdeci(gtoplam7);
            worksheet.Cells["M" + row].Value = TeldaRia.Tools.getdeci(gtoplam8);
            worksheet.Cells["N" + row].Value = TeldaRia.Tools.getdeci(gtoplam9);
            worksheet.Cells["O" + row].Value = TeldaRia.Tools.getdeci(gtoplam10);
            worksheet.Cells["P" + row].Value = TeldaRia.Tools.getdeci(gtoplam11);
            worksheet.Cells["Q" + row].Value = TeldaRia.Tools.getdeci(gtoplam12);
            worksheet.Cells["R" + row].Value = TeldaRia.Tools.getdeci(tablotoplammevduat);

            // After another empty row starts a small two-column table: D for purchases and E for
            // sales, both in TL.
            row++;
            row++;
            worksheet.Cells["D" + row].Value = "Alım";
            worksheet.Cells["E" + row].Value = "Satım";
            worksheet.Rows[row].Font.Bold = true;
            worksheet.Rows[row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            row += 1;
            worksheet.Cells["D" + row].Value = "(TL)";
            worksheet.Cells["E" + row].Value = "(TL)";
            worksheet.Rows[row].Font.Bold = true;
            worksheet.Rows[row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            row += 1;
            worksheet.Cells["A" + row].Value = "Karşılaştırılabilir Fiyat Yöntemi";
            // The first method row sums the whole purchase block plus the credit-plus-interest
            // total, and the whole sale block plus the deposit total. Example: gtoplam1 1,000,
            // gtoplam4 200, gtoplam5 50 and a credit total of 300 give D = 1,550.
            worksheet.Cells["D" + row].Value = TeldaRia.Tools.getdeci(gtoplam1 + gtoplam2 + gtoplam3 + gtoplam4 + gtoplam5 + gtoplam6 + tablotoplamkredifaiz);
            worksheet.Cells["E" + row].Value = TeldaRia.Tools.getdeci(gtoplam7 + gtoplam8 + gtoplam9 + gtoplam10 + gtoplam11 + gtoplam12 + tablotoplammevduat);

            worksheet.Rows[row].Font.Bold = true;
            worksheet.Rows[row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            // The next five method rows get a label and bold font but no amounts.
            row += 1;
            worksheet.Cells["A" + row].Value = "Maliyet Artı Yöntemi";
            worksheet.Rows[row].Font.Bold = true;
            row += 1;
            worksheet.Cells["A" + row].Value = "Yeniden Satış Fiyatı Yöntemi";
            worksheet.Rows[row].Font.Bold = true;
            row += 1;
            worksheet.Cells["A" + row].Value = "Kâr Bölüşüm Yöntemi";
            worksheet.Rows[row].Font.Bold = true;
            row += 1;
            worksheet.Cells["A" + row].Value = "İşleme Dayalı Net Kâr Marjı Yöntemi ";
            worksheet.Rows[row].Font.Bold = true;
            row += 1;
            worksheet.Cells["A" + row].Value = "Mükellefçe Belirlenen Yöntem";
            worksheet.Rows[row].Font.Bold = true;

            // The final total repeats the sums of the first method row, since that is the one
            // method row with values.
            row += 1;
            worksheet.Cells["A" + row].Value = "Toplam";
            worksheet.Cells["D" + row].Value = TeldaRia.Tools.getdeci(gtoplam1 + gtoplam2 + gtoplam3 + gtoplam4 + gtoplam5 + gtoplam6 + tablotoplamkredifaiz);
            worksheet.Cells["E" + row].Value = TeldaRia.Tools.getdeci(gtoplam7 + gtoplam8 + gtoplam9 + gtoplam10 + gtoplam11 + gtoplam12 + tablotoplammevduat);
            worksheet.Rows[row].Font.Bold = true;


            //format
            worksheet.Columns["D"].NumberFormat = "#,##0.00";
            worksheet.Columns["E"].NumberFormat = "#,##0.00";
            worksheet.Columns["F"].NumberFormat = "#,##0.00";
            worksheet.Columns["G"].NumberFormat = "#,##0.00";
            worksheet.Columns["H"].NumberFormat = "#,##0.00";
            worksheet.Columns["I"].NumberFormat = "#,##0.00";
            worksheet.Columns["J"].NumberFormat = "#,##0.00";
            worksheet.Columns["L"].NumberFormat = "#,##0.00";
            worksheet.Columns["M"].NumberFormat = "#,##0.00";
            worksheet.Columns["N"].NumberFormat = "#,##0.00";
            worksheet.Columns["O"].NumberFormat = "#,##0.00";
            worksheet.Columns["P"].NumberFormat = "#,##0.00";
            worksheet.Columns["Q"].NumberFormat = "#,##0.00";
            worksheet.Columns["R"].NumberFormat = "#,##0.00";

            // Number formats are set on whole columns, so the header and label rows in those
            // columns carry the format too. AutoFit then sizes columns 0 to 100.
            worksheet.Columns.AutoFit(0, 100);
        }
        /// <summary>
        /// Builds one party sheet in the same layout as CariDoldurV2, but selects invoices by
        /// different rules. For one fixed CariUnvan2 value it decides by EvrakTip and ChaCinsi.
        /// Otherwise it decides by a CariKod prefix and whether EvrakTip equals tip. The party
        /// object is found by unvan2 alone.
        /// </summary>
        public void CariDoldur(string unvan, string unvan2, string vergiNo, int tip)
        {

            IWorkbook workbook = spreadsheetControl1.Document;
            workbook.Worksheets.Add();

            string sheetname = String.Empty;
            // Keeps names within Excel's 31-character sheet-name limit: 25 characters plus the
            // six-character " Satış" suffix makes 31. The cut falls on the last space inside the
            // first 25 characters; if there is no space, or it is at index 0, the cut is at 25. A
            // null unvan2 throws here.
            if (unvan2.Length > 25)
            {
                int specific = unvan2.Substring(0, 25).LastIndexOf(' ');
                sheetname = unvan2.Substring(0, specific > 0 ? specific : 25);
            }
            else
            {
                sheetname = unvan2;
            }

            // The new sheet is always the last one, so the code reaches it by Count - 1. Names
            // must be unique in a workbook, so two parties with the same prefix and tip would ask
            // for the same name.
            workbook.Worksheets[workbook.Worksheets.Count - 1].Name = sheetname + (tip == 0 ? " Alış" : " Satış");

            // Totals are written into this object. If no party has this unvan2, it is null, and
            // the first selected invoice makes the additions throw.
            var rowd = _dtCariler.Where(x => x.unvan2 == unvan2).FirstOrDefault();

            Worksheet worksheet2 = workbook.Worksheets[workbook.Worksheets.Count - 1];
            // H1:I3 is the yellow summary box for gross, returns and net. Its numbers are written
            // at the end, once the totals are known.
            worksheet2.Range["H1:I1"].Fill.BackgroundColor = Color.Yellow;
            worksheet2.Range["H2:I2"].Fill.BackgroundColor = Color.Yellow;
            worksheet2.Range["H3:I3"].Fill.BackgroundColor = Color.Yellow;
            worksheet2.Range["I1:I3"].NumberFormat = "#,##0.00";




            // Row 7 holds the two section titles, A7 for normal invoices and P7 for returns, plus
            // their totals in L7:N7 and AA7:AC7. Row 8 holds the headers and data starts at row 9.
            CellRange cell1 = worksheet2.Range["A7:K7"];
            cell1.Merge();
            cell1.Value = unvan + "   -  " + (tip == 0 ? "ALIŞLAR" : "SATIŞLAR");

            int row = 8;
            //satırlar
            CellRange a = worksheet2.Range["A" + row + ":N" + row];
            // Each header band spans exactly the fourteen columns of its section: A–N for normal
            // invoices and P–AC for returns.
            a.Fill.BackgroundColor = Color.Silver;
            a.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            //satışlar
            CellRange a1 = worksheet2.Range["P" + row + ":AC" + row];
            a1.Fill.BackgroundColor = Color.Silver;
            a1.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;


            worksheet2.Cells["A" + row].Value = "Fatura No";
            worksheet2.Cells["B" + row].Value = "Belge No";
            worksheet2.Cells["C" + row].Value = "Cins";
            worksheet2.Cells["D" + row].Value = "İ N";
            worksheet2.Cells["E" + row].Value = "Tarih";
            worksheet2.Cells["F" + row].Value = "Belge Tarihi";
            worksheet2.Cells["G" + row].Value = "Cari Kodu";
            worksheet2.Cells["H" + row].Value = "Cari Adı";
            worksheet2.Cells["I" + row].Value = "Hareket Kodu";
            worksheet2.Cells["J" + row].Value = "Hareket İsmi";
            worksheet2.Cells["K" + row].Value = "Açıklama";
            worksheet2.Cells["L" + row].Value = "Vergi Matrahı";
            worksheet2.Cells["M" + row].Value = "KDV";
            worksheet2.Cells["N" + row].Value = "Toplam";

            //sat
            worksheet2.Cells["P" + row].Value = "Fatura No";
            worksheet2.Cells["Q" + row].Value = "Belge No";
            worksheet2.Cells["R" + row].Value = "Cins";
            worksheet2.Cells["S" + row].Value = "İ N";
            worksheet2.Cells["T" + row].Value = "Tarih";
            worksheet2.Cells["U" + row].Value = "Belge Tarihi";
            worksheet2.Cells["V" + row].Value = "Cari Kodu";
            worksheet2.Cells["W" + row].Value = "Cari Adı";
            worksheet2.Cells["X" + row].Value = "Hareket Kodu";
            worksheet2.Cells["Y" + row].Value = "Hareket İsmi";
            worksheet2.Cells["Z" + row].Value = "Açıklama";
            worksheet2.Cells["AA" + row].Value = "Vergi Matrahı";
            worksheet2.Cells["AB" + row].Value = "KDV";
            worksheet2.Cells["AC" + row].Value = "Toplam";




            // Running sums of tax base, VAT and total for the normal section. They are written to
            // L7:N7 after the loop.
            decimal oc4m1m = 0;
            decimal oc4m2m = 0;
            decimal oc4m3m = 0;
            // The CariKod prefix required in the non-special branch: "3" when tip is 0, otherwise
            // "1".
            string cocodemle = "1";
            if (tip == 0) cocodemle = "3";


            // Both sections start from this party's invoices, ordered by document date and then
            // document number. The acc flag below decides which rows each section keeps.
            var __fatura = _dtFaturalar.Where(x => x.VergiNo == vergiNo && x.CariUnvan == unvan)
                             .OrderBy(x => x.EvrakTarihi)
                             .ThenBy(x => x.EvrakNo).ToList();


            foreach (mdl_209_transferraporu.Fatura rw4 in __fatura)
            {
                bool acc = false;

                // For the one fixed CariUnvan2 value, tip 63 keeps documents of type 63, and the
                // other tip keeps type-0 documents whose ChaCinsi is "Hizmet faturası".
                if (rw4.CariUnvan2 == "BİM")
                {
                    if (tip == 63)
                    {
                        if (rw4.EvrakTip == 63)
                        {
                            acc = true;
                        }
                    }
                    else
                    {
                        if (rw4.EvrakTip == 0 && rw4.ChaCinsi == "Hizmet faturası")
                        {
                            acc = true;
                        }
                    }
                }
                else
                {
                    // For every other party, a row is kept when its CariKod starts with the prefix
                    // chosen above and its EvrakTip equals tip.
                    if (rw4.CariKod.StartsWith(cocodemle) && rw4.EvrakTip == tip)
                    {
                        acc = true;
                    }
                }


                if (!acc)
                {
                    continue;
                }

                row++;

                worksheet2.Cells["A" + row].Value = rw4.EvrakNo;
                worksheet2.Cells["B" + row].Value = rw4.BelgeNo;
                worksheet2.Cells["C" + row].Value = rw4.ChaCinsi;
                worksheet2.Cells["D" + row].Value = rw4.NormalIade;
                worksheet2.Cells["E" + row].Value = rw4.EvrakTarihi;
                worksheet2.Cells["F" + row].Value = rw4.BelgeTarihi;
                worksheet2.Cells["G" + row].Value = rw4.CariKod;
                worksheet2.Cells["H" + row].Value = rw4.CariUnvan;
                worksheet2.Cells["I" + row].Value = TeldaRia.Tools.getstring(rw4.HareketKodu);
                worksheet2.Cells["J" + row].Value = TeldaRia.Tools.getstring(rw4.HareketIsmi);
                worksheet2.Cells["K" + row].Value = TeldaRia.Tools.getstring(rw4.Aciklama);
                worksheet2.Cells["L" + row].Value = TeldaRia.Tools.getdeci(rw4.VergiMatrahi);
                worksheet2.Cells["M" + row].Value = TeldaRia.Tools.getdeci(rw4.Vergi);
                worksheet2.Cells["N" + row].Value = TeldaRia.Tools.getdeci(rw4.Toplam);

                // The section totals add VergiMatrahi, Vergi and Toplam. The party's category
                // totals below use VergiMatrahi only.
                oc4m1m = oc4m1m + rw4.VergiMatrahi;
                oc4m2m = oc4m2m + rw4.Vergi;
                oc4m3m = oc4m3m + rw4.Toplam;

                // Category rules when tip is 0: the fixed CariUnvan2 value goes to adiger, "Toptan
                // fatura" to aticarimal and anything else to agenelgider. For other tips, a
                // CariKod starting with "131" goes to sfaiz and the rest to sticarimal.
                if (tip == 0)
                {
                    if (rw4.CariUnvan2 == "BİM")
                    {
                        rowd.adiger = rowd.adiger + rw4.VergiMatrahi;
                    }
                    else
                    {
                        if (rw4.ChaCinsi == "Toptan fatura")
                        {
                            rowd.aticarimal = rowd.aticarimal + rw4.VergiMatrahi;
                        }
                        else
                        {
                            rowd.agenelgider = rowd.agenelgider + rw4.VergiMatrahi;
                        }

                    }
                }
                else
                {
                    if (rw4.CariKod.StartsWith("131"))
                    {
                        rowd.sfaiz = rowd.sfaiz + rw4.VergiMatrahi;
                    }
                    else
                    {
                        rowd.sticarimal = rowd.sticarimal + rw4.VergiMatrahi;
                    }
                }


            }

            // iptaller
            CellRange cell3 = worksheet2.Range["P7:Z7"];
            cell3.Merge();
            // The title is built by concatenation: "ALIŞ" plus "TAN İADELER" gives "ALIŞTAN
            // İADELER".
            cell3.Value = unvan + "   -  " + (tip == 0 ? "ALIŞ" : "SATIŞ") + "TAN İADELER";
            // Resetting to the header row makes the returns list start at row 9 again, beside the
            // normal rows in columns P–AC.
            row = 8;

            decimal ocm1 = 0;
            decimal ocm2 = 0;
            decimal ocm3 = 0;

            var __faturaad = _dtFaturalar.Where(x => x.VergiNo == vergiNo && x.CariUnvan == unvan)
                             .OrderBy(x => x.EvrakTarihi)
                             .ThenBy(x => x.EvrakNo).ToList();

            foreach (mdl_209_transferraporu.Fatura rw4 in __faturaad)
            {
                bool acc = false;

                // In the returns section, the fixed CariUnvan2 value keeps only type-0 documents
                // that are not "Hizmet faturası", and only when tip is 63. Other parties keep rows
                // with the matching CariKod prefix and an EvrakTip different from tip.
                if (rw4.CariUnvan2 == "BİM")
                {
                    if (tip == 63)
                    {
                        if (rw4.EvrakTip == 0 && rw4.ChaCinsi != "Hizmet faturası")
                        {
                            acc = true;
                        }
                    }
                }
                else
                {
                    if (rw4.CariKod.StartsWith(cocodemle) && rw4.EvrakTip != tip)
                    {
                        acc = true;
                    }
                }

                if (!acc)
                {
                    continue;
                }

                row++;
                worksheet2.Cells["P" + row].Value = rw4.EvrakNo;
                worksheet2.Cells["Q" + row].Value = rw4.BelgeNo;
                worksheet2.Cells["R" + row].Value = rw4.ChaCinsi;
                worksheet2.Cells["S" + row].Value = rw4.NormalIade;
                worksheet2.Cells["T" + row].Value = rw4.EvrakTarihi;
                worksheet2.Cells["U" + row].Value = rw4.BelgeTarihi;
                worksheet2.Cells["V" + row].Value = rw4.CariKod;
                worksheet2.Cells["W" + row].Value = rw4.CariUnvan;
                worksheet2.Cells["X" + row].Value = TeldaRia.Tools.getstring(rw4.HareketKodu);
                worksheet2.Cells["Y" + row].Value = TeldaRia.Tools.getstring(rw4.HareketIsmi);
                worksheet2.Cells["Z" + row].Value = TeldaRia.Tools.getstring(rw4.Aciklama);
                worksheet2.Cells["AA" + row].Value = TeldaRia.Tools.getdeci(rw4.VergiMatrahi);
                worksheet2.Cells["AB" + row].Value = TeldaRia.Tools.getdeci(rw4.Vergi);
                worksheet2.Cells["AC" + row].Value = TeldaRia.Tools.getdeci(rw4.Toplam);
                ocm1 = ocm1 + rw4.VergiMatrahi;
                ocm2 = ocm2 + rw4.Vergi;
                ocm3 = ocm3 + rw4.Toplam;

                // Returns are subtracted from the same category fields that the normal section
                // added to.
                if (tip == 0)
                {
                    if (rw4.ChaCinsi == "Toptan fatura")
                    {
                        rowd.aticarimal = rowd.aticarimal - rw4.VergiMatrahi;
                    }
                    else
                    {
                        rowd.agenelgider = rowd.agenelgider - rw4.VergiMatrahi;
                    }
                }
                else
                {
                    if (rw4.CariKod.StartsWith("131"))
                    {
                        rowd.sfaiz = rowd.sfaiz - rw4.VergiMatrahi;
                    }
                    else
                    {
                        rowd.sticarimal = rowd.sticarimal - rw4.VergiMatrahi;
                    }
                }


            }


            // Totals go above the headers in row 7, in the same columns as their data: L–N for
            // normal invoices and AA–AC for returns.
            worksheet2.Cells["L7"].Value = TeldaRia.Tools.getdeci(oc4m1m);
            worksheet2.Cells["M7"].Value = TeldaRia.Tools.getdeci(oc4m2m);
            worksheet2.Cells["N7"].Value = TeldaRia.Tools.getdeci(oc4m3m);

            worksheet2.Cells["AA7"].Value = TeldaRia.Tools.getdeci(ocm1);
            worksheet2.Cells["AB7"].Value = TeldaRia.Tools.getdeci(ocm2);
            worksheet2.Cells["AC7"].Value = TeldaRia.Tools.getdeci(ocm3);

            worksheet2.Range["A7:AC7"].Font.Bold = true;

            //ÖZET HESAPLAR
            worksheet2.Cells["H1"].Value = (tip == 0 ? "ALIŞ" : "SATIŞ") + "LAR";
            worksheet2.Cells["H2"].Value = (tip == 0 ? "ALIŞ" : "SATIŞ") + "TAN İADELER";
            worksheet2.Cells["H3"].Value = "NET " + (tip == 0 ? "ALIŞ" : "SATIŞ") + "LAR";
            // The box holds gross tax base, returned tax base and their difference. Example:
            // 10,000 gross and 1,500 returned give a net of 8,500 in I3.
            worksheet2.Cells["I1"].Value = TeldaRia.Tools.getdeci(oc4m1m);
            worksheet2.Cells["I2"].Value = TeldaRia.Tools.getdeci(ocm1);
            worksheet2.Cells["I3"].Value = TeldaRia.Tools.getdeci(oc4m1m - ocm1);

            // Sets the display formats. Date formats go on E, F, Q and R; number formats go on the
            // amount columns of both sections.
            worksheet2.Columns["E"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["F"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["Q"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["R"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["L"].NumberFormat = "#,##0.00";
            worksheet2.Columns["M"].NumberFormat = "#,##0.00";
            worksheet2.Columns["N"].NumberFormat = "#,##0.00";

            worksheet2.Columns["AA"].NumberFormat = "#,##0.00";
            worksheet2.Columns["AB"].NumberFormat = "#,##0.00";
            worksheet2.Columns["AC"].NumberFormat = "#,##0.00";
            worksheet2.Columns.AutoFit(0, 100);


        }

        /// <summary>
        /// Builds one party sheet for the spreadsheet path. Normal invoices are listed on the left
        /// and returns on the right, and the party's category totals in _dtCariler are updated as
        /// it goes. Invoices are selected only by tax number, title, EvrakTip equal to tip and the
        /// exact NormalIade marker.
        /// </summary>
        public void CariDoldurV2(string unvan, string unvan2, string vergiNo, int tip)
        {

            IWorkbook workbook = spreadsheetControl1.Document;
            workbook.Worksheets.Add();

            string sheetname = String.Empty;
            // The sheet name uses the same rule as in CariDoldur: at most 25 characters cut at the
            // last space, plus " Alış" or " Satış", so it stays within 31 characters.
            if (unvan2.Length > 25)
            {
                int specific = unvan2.Substring(0, 25).LastIndexOf(' ');
                sheetname = unvan2.Substring(0, specific > 0 ? specific : 25);
            }
            else
            {
                sheetname = unvan2;
            }

            workbook.Worksheets[workbook.Worksheets.Count - 1].Name = sheetname + (tip == 0 ? " Alış" : " Satış");

            // Matches on both title and tax number. Because the caller passes fields of an item
            // from _dtCariler, this finds that item, or the first one with the same pair when
            // there are duplicates.
            var rowd = _dtCariler.Where(x => x.unvan == unvan && x.vkn == vergiNo).FirstOrDefault();

            Worksheet worksheet2 = workbook.Worksheets[workbook.Worksheets.Count - 1];
            // Same yellow H1:I3 box as in CariDoldur. It is filled once both loops have their
            // totals.
            worksheet2.Range["H1:I1"].Fill.BackgroundColor = Color.Yellow;
            worksheet2.Range["H2:I2"].Fill.BackgroundColor = Color.Yellow;
            worksheet2.Range["H3:I3"].Fill.BackgroundColor = Color.Yellow;
            worksheet2.Range["I1:I3"].NumberFormat = "#,##0.00";




            // Row 7 carries the titles and section totals, row 8 the headers, and data rows start
            // at row 9 in both sections.
            CellRange cell1 = worksheet2.Range["A7:K7"];
            cell1.Merge();
            cell1.Value = unvan + "   -  " + (tip == 0 ? "ALIŞLAR" : "SATIŞLAR");

            int row = 8;
            //satırlar
            CellRange a = worksheet2.Range["A" + row + ":N" + row];
            a.Fill.BackgroundColor = Color.Silver;
            a.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            //satışlar
            CellRange a1 = worksheet2.Range["P" + row + ":AC" + row];
            a1.Fill.BackgroundColor = Color.Silver;
            a1.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;


            worksheet2.Cells["A" + row].Value = "Fatura No";
            worksheet2.Cells["B" + row].Value = "Belge No";
            worksheet2.Cells["C" + row].Value = "Cins";
            worksheet2.Cells["D" + row].Value = "İ N";
            worksheet2.Cells["E" + row].Value = "Tarih";
            worksheet2.Cells["F" + row].Value = "Belge Tarihi";
            worksheet2.Cells["G" + row].Value = "Cari Kodu";
            worksheet2.Cells["H" + row].Value = "Cari Adı";
            worksheet2.Cells["I" + row].Value = "Hareket Kodu";
            worksheet2.Cells["J" + row].Value = "Hareket İsmi";
            worksheet2.Cells["K" + row].Value = "Açıklama";
            worksheet2.Cells["L" + row].Value = "Vergi Matrahı";
            worksheet2.Cells["M" + row].Value = "KDV";
            worksheet2.Cells["N" + row].Value = "Toplam";

            //sat
            worksheet2.Cells["P" + row].Value = "Fatura No";
            worksheet2.Cells["Q" + row].Value = "Belge No";
            worksheet2.Cells["R" + row].Value = "Cins";
            worksheet2.Cells["S" + row].Value = "İ N";
            worksheet2.Cells["T" + row].Value = "Tarih";
            worksheet2.Cells["U" + row].Value = "Belge Tarihi";
            worksheet2.Cells["V" + row].Value = "Cari Kodu";
            worksheet2.Cells["W" + row].Value = "Cari Adı";
            worksheet2.Cells["X" + row].Value = "Hareket Kodu";
            worksheet2.Cells["Y" + row].Value = "Hareket İsmi";
            worksheet2.Cells["Z" + row].Value = "Açıklama";
            worksheet2.Cells["AA" + row].Value = "Vergi Matrahı";
            worksheet2.Cells["AB" + row].Value = "KDV";
            worksheet2.Cells["AC" + row].Value = "Toplam";




            // Running sums for the normal section: tax base, VAT and total.
            decimal oc4m1m = 0;
            decimal oc4m2m = 0;
            decimal oc4m3m = 0;
            string cocodemle = "1";
            if (tip == 0) cocodemle = "3";


            // The marker comparison is an exact, case-sensitive string match. A row whose
            // NormalIade is neither "Normal" nor "İade" appears in neither section and adds to no
            // total.
            var __fatura = _dtFaturalar.Where(x => x.VergiNo == vergiNo && x.CariUnvan == unvan && x.EvrakTip == tip && x.NormalIade == "Normal")
                             .OrderBy(x => x.EvrakTarihi)
                             .ThenBy(x => x.EvrakNo).ToList();


            foreach (mdl_209_transferraporu.Fatura rw4 in __fatura)
            {
                // Normal rows are numbered from 9 down column A onward. The returns loop restarts
                // at 9 in column P.
                row++;

                worksheet2.Cells["A" + row].Value = rw4.EvrakNo;
                worksheet2.Cells["B" + row].Value = rw4.BelgeNo;
                worksheet2.Cells["C" + row].Value = rw4.ChaCinsi;
                worksheet2.Cells["D" + row].Value = rw4.NormalIade;
                worksheet2.Cells["E" + row].Value = rw4.EvrakTarihi;
                worksheet2.Cells["F" + row].Value = rw4.BelgeTarihi;
                worksheet2.Cells["G" + row].Value = rw4.CariKod;
                worksheet2.Cells["H" + row].Value = rw4.CariUnvan;
                worksheet2.Cells["I" + row].Value = TeldaRia.Tools.getstring(rw4.HareketKodu);
                worksheet2.Cells["J" + row].Value = TeldaRia.Tools.getstring(rw4.HareketIsmi);
                worksheet2.Cells["K" + row].Value = TeldaRia.Tools.getstring(rw4.Aciklama);
                worksheet2.Cells["L" + row].Value = TeldaRia.Tools.getdeci(rw4.VergiMatrahi);
                worksheet2.Cells["M" + row].Value = TeldaRia.Tools.getdeci(rw4.Vergi);
                worksheet2.Cells["N" + row].Value = TeldaRia.Tools.getdeci(rw4.Toplam);

                // The section sums include VAT and totals, while the party's category fields below
                // take only VergiMatrahi.
                oc4m1m = oc4m1m + rw4.VergiMatrahi;
                oc4m2m = oc4m2m + rw4.Vergi;
                oc4m3m = oc4m3m + rw4.Toplam;

                // When tip is 0, the fixed CariUnvan2 value goes to adiger, "Toptan fatura" goes
                // to aticarimal and other kinds go to agenelgider. Other tips split by whether
                // CariKod starts with "131": sfaiz if it does, sticarimal if not.
                if (tip == 0)
                {
                    if (rw4.CariUnvan2 == "BİM")
                    {
                        rowd.adiger = rowd.adiger + rw4.VergiMatrahi;
                    }
                    else
                    {
                        if (rw4.ChaCinsi == "Toptan fatura")
                        {
                            rowd.aticarimal = rowd.aticarimal + rw4.VergiMatrahi;
                        }
                        else
                        {
                            rowd.agenelgider = rowd.agenelgider + rw4.VergiMatrahi;
                        }

                    }
                }
                else
                {
                    if (rw4.CariKod.StartsWith("131"))
                    {
                        rowd.sfaiz = rowd.sfaiz + rw4.VergiMatrahi;
                    }
                    else
                    {
                        rowd.sticarimal = rowd.sticarimal + rw4.VergiMatrahi;
                    }
                }


            }

            // iptaller
            CellRange cell3 = worksheet2.Range["P7:Z7"];
            cell3.Merge();
            // Gives "ALIŞTAN İADELER" or "SATIŞTAN İADELER" after the party title.
            cell3.Value = unvan + "   -  " + (tip == 0 ? "ALIŞ" : "SATIŞ") + "TAN İADELER";
            row = 8;

            decimal ocm1 = 0;
            decimal ocm2 = 0;
            decimal ocm3 = 0;

            // Same party and tip as the normal list, but only rows marked "İade", in the same date
            // and number order.
            var __faturaad = _dtFaturalar.Where(x => x.VergiNo == vergiNo && x.CariUnvan == unvan && x.EvrakTip == tip && x.NormalIade == "İade")
                             .OrderBy(x => x.EvrakTarihi)
                             .ThenBy(x => x.EvrakNo).ToList();

            foreach (mdl_209_transferraporu.Fatura rw4 in __faturaad)
            {
                row++;
                worksheet2.Cells["P" + row].Value = rw4.EvrakNo;
                worksheet2.Cells["Q" + row].Value = rw4.BelgeNo;
                worksheet2.Cells["R" + row].Value = rw4.ChaCinsi;
                worksheet2.Cells["S" + row].Value = rw4.NormalIade;
                worksheet2.Cells["T" + row].Value = rw4.EvrakTarihi;
                worksheet2.Cells["U" + row].Value = rw4.BelgeTarihi;
                worksheet2.Cells["V" + row].Value = rw4.CariKod;
                worksheet2.Cells["W" + row].Value = rw4.CariUnvan;
                worksheet2.Cells["X" + row].Value = TeldaRia.Tools.getstring(rw4.HareketKodu);
                worksheet2.Cells["Y" + row].Value = TeldaRia.Tools.getstring(rw4.HareketIsmi);
                worksheet2.Cells["Z" + row].Value = TeldaRia.Tools.getstring(rw4.Aciklama);
                worksheet2.Cells["AA" + row].Value = TeldaRia.Tools.getdeci(rw4.VergiMatrahi);
                worksheet2.Cells["AB" + row].Value = TeldaRia.Tools.getdeci(rw4.Vergi);
                worksheet2.Cells["AC" + row].Value = TeldaRia.Tools.getdeci(rw4.Toplam);
                // Return sums feed AA7:AC7 and the I2 line of the summary box.
                ocm1 = ocm1 + rw4.VergiMatrahi;
                ocm2 = ocm2 + rw4.Vergi;
                ocm3 = ocm3 + rw4.Toplam;

                // Returns reduce the same category fields that normal invoices increased. Example:
                // sticarimal at 5,000 after the normal loop and a return with VergiMatrahi 800
                // leave 4,200.
                if (tip == 0)
                {
                    if (rw4.ChaCinsi == "Toptan fatura")
                    {
                        rowd.aticarimal = rowd.aticarimal - rw4.VergiMatrahi;
                    }
                    else
                    {
                        rowd.agenelgider = rowd.agenelgider - rw4.VergiMatrahi;
                    }
                }
                else
                {
                    if (rw4.CariKod.StartsWith("131"))
                    {
                        rowd.sfaiz = rowd.sfaiz - rw4.VergiMatrahi;
                    }
                    else
                    {
                        rowd.sticarimal = rowd.sticarimal - rw4.VergiMatrahi;
                    }
                }


            }


            // The net figure in I3 is computed from tax bases only: gross minus returns.
            worksheet2.Cells["L7"].Value = TeldaRia.Tools.getdeci(oc4m1m);
            worksheet2.Cells["M7"].Value = TeldaRia.Tools.getdeci(oc4m2m);
            worksheet2.Cells["N7"].Value = TeldaRia.Tools.getdeci(oc4m3m);

            worksheet2.Cells["AA7"].Value = TeldaRia.Tools.getdeci(ocm1);
            worksheet2.Cells["AB7"].Value = TeldaRia.Tools.getdeci(ocm2);
            worksheet2.Cells["AC7"].Value = TeldaRia.Tools.getdeci(ocm3);

            worksheet2.Range["A7:AC7"].Font.Bold = true;

            //ÖZET HESAPLAR
            worksheet2.Cells["H1"].Value = (tip == 0 ? "ALIŞ" : "SATIŞ") + "LAR";
            worksheet2.Cells["H2"].Value = (tip == 0 ? "ALIŞ" : "SATIŞ") + "TAN İADELER";
            worksheet2.Cells["H3"].Value = "NET " + (tip == 0 ? "ALIŞ" : "SATIŞ") + "LAR";
            // Example: 12,000 in normal tax bases and 2,000 in returns give I1 = 12,000, I2 =
            // 2,000 and I3 = 10,000.
            worksheet2.Cells["I1"].Value = TeldaRia.Tools.getdeci(oc4m1m);
            worksheet2.Cells["I2"].Value = TeldaRia.Tools.getdeci(ocm1);
            worksheet2.Cells["I3"].Value = TeldaRia.Tools.getdeci(oc4m1m - ocm1);

            worksheet2.Columns["E"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["F"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["Q"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["R"].NumberFormat = "dd.mm.yyyy";
            worksheet2.Columns["L"].NumberFormat = "#,##0.00";
            worksheet2.Columns["M"].NumberFormat = "#,##0.00";
            worksheet2.Columns["N"].NumberFormat = "#,##0.00";

            worksheet2.Columns["AA"].NumberFormat = "#,##0.00";
            worksheet2.Columns["AB"].NumberFormat = "#,##0.00";
            worksheet2.Columns["AC"].NumberFormat = "#,##0.00";
            // AutoFit runs after all values are in place, so the widths match the final content.
            worksheet2.Columns.AutoFit(0, 100);


        }

        /// <summary>
        /// Fetches ledger balances for the same date range and writes them to a new sheet in
        /// stacked sections by account-code prefix. It stores the deposit total and the
        /// credit-plus-interest total in the two fields that Tablo reads. If the fetch fails, it
        /// closes the loading indicator, shows the message and returns without touching either
        /// field. The caller then goes on to Tablo.
        /// </summary>
        private void Albaraka()
        {

            DefaultReturn rtn = mdl.Albarak(dtIlkTarih.DateTime, dtSonTarih.DateTime);
            if (!rtn.Basarili)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
                return;
            }

            // As in the list path, Sonuc is a JSON array of strings. Element 0 holds the ledger
            // rows.
            var data = JsonConvert.DeserializeObject<List<string>>(rtn.Sonuc);
            _dtMuhasebe = new List<mdl_209_transferraporu.Muhasebe>();
            _dtMuhasebe = JsonConvert.DeserializeObject<List<mdl_209_transferraporu.Muhasebe>>(data[0]);

            IWorkbook workbook = spreadsheetControl1.Document;

            workbook.Worksheets.Add();

            workbook.Worksheets[workbook.Worksheets.Count - 1].Name = "ALBARAKA";

            Worksheet worksheet2 = workbook.Worksheets[workbook.Worksheets.Count - 1];

            // Row 1 is the first header. Every section uses the same seven columns A–G, and the
            // section sums go to columns H and J.
            int row = 1;

            //mevduat
            worksheet2.Range["A" + row + ":G" + row].Fill.BackgroundColor = Color.Silver;
            worksheet2.Range["A" + row + ":G" + row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;

            worksheet2.Cells["A" + row].Value = "HESAP KODU";
            worksheet2.Cells["B" + row].Value = "HESAP İSMİ";
            worksheet2.Cells["C" + row].Value = "TL BORÇ";
            worksheet2.Cells["D" + row].Value = "TL ALACAK";
            worksheet2.Cells["E" + row].Value = "TL BORÇ BAKİYE";
            worksheet2.Cells["F" + row].Value = "TL ALACAK BAKİYE";
            worksheet2.Cells["G" + row].Value = "TÜR";

            decimal ken1m = 0;
            decimal ken1ma = 0;
            decimal ken1mb = 0;
            decimal ken1mc = 0;
            decimal ken1md = 0;

            // The first section takes accounts starting "102" with a non-zero balance and labels
            // them Mevduat.
            foreach (mdl_209_transferraporu.Muhasebe rw in _dtMuhasebe.Where(x => x.kod.StartsWith("102") && x.bakiye != 0).ToList())
            {
                row++;
                worksheet2.Cells["A" + row].Value = rw.kod;
                worksheet2.Cells["B" + row].Value = rw.isim;
                worksheet2.Cells["C" + row].Value = TeldaRia.Tools.getdeci(rw.borc);
                worksheet2.Cells["D" + row].Value = TeldaRia.Tools.getdeci(rw.alacak);
                // A signed balance is split over two columns. Example: bakiye -250 gives E = 0 and
                // F = 250, while bakiye 400 gives E = 400 and F = 0.
                worksheet2.Cells["E" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye > 0 ? rw.bakiye : 0);
                worksheet2.Cells["F" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye < 0 ? (-1 * rw.bakiye) : 0);
                worksheet2.Cells["G" + row].Value = "Mevduat";

                ken1m = ken1m + rw.bakiye;

            }
            // The stored deposit total is the signed sum of bakiye, so credit balances lower it.
            tablotoplammevduat = ken1m;

            // The label goes one row above the last data row and the value on the last row, both
            // in column J beside the section.
            worksheet2.Cells["J" + (row - 1)].Value = "Mevduat"; ;
            worksheet2.Cells["J" + row].Value = TeldaRia.Tools.getdeci(ken1m);

            worksheet2.Cells["J" + (row - 1)].Fill.BackgroundColor = Color.Silver;
            worksheet2.Cells["J" + row].Fill.BackgroundColor = Color.Silver;

            //kredi
            row++;
            // Two increments leave one empty row before the next header.
            row++;
            worksheet2.Range["A" + row + ":G" + row].Fill.BackgroundColor = Color.Silver;
            worksheet2.Range["A" + row + ":G" + row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            worksheet2.Cells["A" + row].Value = "HESAP KODU";
            worksheet2.Cells["B" + row].Value = "HESAP İSMİ";
            worksheet2.Cells["C" + row].Value = "TL BORÇ";
            worksheet2.Cells["D" + row].Value = "TL ALACAK";
            worksheet2.Cells["E" + row].Value = "TL BORÇ BAKİYE";
            worksheet2.Cells["F" + row].Value = "TL ALACAK BAKİYE";
            worksheet2.Cells["G" + row].Value = "TÜR";

            // Signed sum of bakiye for the credit section. Its negation is shown in H on the
            // section's last row.
            decimal ken2m = 0;
            foreach (mdl_209_transferraporu.Muhasebe rw in _dtMuhasebe.Where(x => x.kod.StartsWith("30") || x.kod.StartsWith("40") && x.bakiye != 0).ToList())
            {
                row++;
                worksheet2.Cells["A" + row].Value = rw.kod;
                worksheet2.Cells["B" + row].Value = rw.isim;
                worksheet2.Cells["C" + row].Value = TeldaRia.Tools.getdeci(rw.borc);
                worksheet2.Cells["D" + row].Value = TeldaRia.Tools.getdeci(rw.alacak);
                worksheet2.Cells["E" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye > 0 ? rw.bakiye : 0);
                worksheet2.Cells["F" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye < 0 ? (-1 * rw.bakiye) : 0);
                worksheet2.Cells["G" + row].Value = "Kredi";

                ken2m = ken2m + rw.bakiye;

            }

            // Remembers the last row of the credit section. The credit summary cells are written
            // much later, at rows n-5, n-4 and n-3, because their inputs are only known after the
            // later sections. Example: if the section ends at row 20, they land in I15:J17.
            int n = row;

            // Shown with the sign reversed. Example: ken2m -50,000 is displayed as 50,000.
            worksheet2.Cells["H" + row].Value = (-1 * TeldaRia.Tools.getdeci(ken2m));
            worksheet2.Cells["H" + row].Fill.BackgroundColor = Color.Silver;

            //kredi faiz
            row++;
            row++;
            worksheet2.Range["A" + row + ":G" + row].Fill.BackgroundColor = Color.Silver;
            worksheet2.Range["A" + row + ":G" + row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            worksheet2.Cells["A" + row].Value = "HESAP KODU";
            worksheet2.Cells["B" + row].Value = "HESAP İSMİ";
            worksheet2.Cells["C" + row].Value = "TL BORÇ";
            worksheet2.Cells["D" + row].Value = "TL ALACAK";
            worksheet2.Cells["E" + row].Value = "TL BORÇ BAKİYE";
            worksheet2.Cells["F" + row].Value = "TL ALACAK BAKİYE";
            worksheet2.Cells["G" + row].Value = "TÜR";

            decimal ken3m = 0;

            // Accounts starting "64" with a non-zero balance. Their signed sum ken3m is shown
            // negated in H.
            foreach (mdl_209_transferraporu.Muhasebe rw in _dtMuhasebe.Where(x => x.kod.StartsWith("64") && x.bakiye != 0).ToList())
            {
                row++;
                worksheet2.Cells["A" + row].Value = rw.kod;
                worksheet2.Cells["B" + row].Value = rw.isim;
                worksheet2.Cells["C" + row].Value = TeldaRia.Tools.getdeci(rw.borc);
                worksheet2.Cells["D" + row].Value = TeldaRia.Tools.getdeci(rw.alacak);
                worksheet2.Cells["E" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye > 0 ? rw.bakiye : 0);
                worksheet2.Cells["F" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye < 0 ? (-1 * rw.bakiye) : 0);
                worksheet2.Cells["G" + row].Value = "1. Grup";

                ken3m = ken3m + rw.bakiye;
            }

            worksheet2.Cells["H" + row].Value = (-1 * TeldaRia.Tools.getdeci(ken3m));
            worksheet2.Cells["H" + row].Fill.BackgroundColor = Color.Silver;

            //kur farkı gideri
            row++;
            // This section follows after a single empty row and no header row of its own.
            decimal ken4m = 0;
            // Accounts starting "65" with a non-zero balance. Unlike the previous two sections,
            // ken4m is shown in H with its own sign.
            foreach (mdl_209_transferraporu.Muhasebe rw in _dtMuhasebe.Where(x => x.kod.StartsWith("65") && x.bakiye != 0).ToList())
            {
                row++;
                worksheet2.Cells["A" + row].Value = rw.kod;
                worksheet2.Cells["B" + row].Value = rw.isim;
                worksheet2.Cells["C" + row].Value = TeldaRia.Tools.getdeci(rw.borc);
                worksheet2.Cells["D" + row].Value = TeldaRia.Tools.getdeci(rw.alacak);
                worksheet2.Cells["E" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye > 0 ? rw.bakiye : 0);
                worksheet2.Cells["F" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye < 0 ? (-1 * rw.bakiye) : 0);
                worksheet2.Cells["G" + row].Value = "1. Grup";

                ken4m = ken4m + rw.bakiye;

            }
            worksheet2.Cells["H" + row].Value = TeldaRia.Tools.getdeci(ken4m);
            worksheet2.Cells["H" + row].Fill.BackgroundColor = Color.Silver;


            //GELİR

            row++;
            decimal ken5m = 0;
            // Accounts starting "78" and ending "04" or "21", with no balance filter. Here the sum
            // is taken from borc instead of bakiye.
            foreach (mdl_209_transferraporu.Muhasebe rw in _dtMuhasebe.Where(x => x.kod.StartsWith("78") && (x.kod.EndsWith("04") || x.kod.EndsWith("21"))).ToList())
            {
                row++;
                worksheet2.Cells["A" + row].Value = rw.kod;
                worksheet2.Cells["B" + row].Value = rw.isim;
                worksheet2.Cells["C" + row].Value = TeldaRia.Tools.getdeci(rw.borc);
                worksheet2.Cells["D" + row].Value = TeldaRia.Tools.getdeci(rw.alacak);
                worksheet2.Cells["E" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye > 0 ? rw.bakiye : 0);
                worksheet2.Cells["F" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye < 0 ? (-1 * rw.bakiye) : 0);
                worksheet2.Cells["G" + row].Value = "1. Grup";

                ken5m = ken5m + rw.borc;
            }

            worksheet2.Cells["H" + row].Value = TeldaRia.Tools.getdeci(ken5m);
            worksheet2.Cells["H" + row].Fill.BackgroundColor = Color.Silver;

            // Net Kur Farkı Gideri
            worksheet2.Cells["J" + (row - 1)].Value = "Net Kur Farkı Gideri"; ;
            // Net Kur Farkı Gideri in J is ken3m + ken4m + ken5m, with its label one row above.
            // Example: 8,000 + 1,000 + 500 gives 9,500.
            worksheet2.Cells["J" + row].Value = TeldaRia.Tools.getdeci(ken3m + ken4m + ken5m);

            worksheet2.Cells["J" + (row - 1)].Fill.BackgroundColor = Color.Silver;
            worksheet2.Cells["J" + row].Fill.BackgroundColor = Color.Silver;


            //GELİR İPTAL
            row++;
            row++;
            worksheet2.Range["A" + row + ":G" + row].Fill.BackgroundColor = Color.Silver;
            worksheet2.Range["A" + row + ":G" + row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            worksheet2.Cells["A" + row].Value = "HESAP KODU";
            worksheet2.Cells["B" + row].Value = "HESAP İSMİ";
            worksheet2.Cells["C" + row].Value = "TL BORÇ";
            worksheet2.Cells["D" + row].Value = "TL ALACAK";
            worksheet2.Cells["E" + row].Value = "TL BORÇ BAKİYE";
            worksheet2.Cells["F" + row].Value = "TL ALACAK BAKİYE";
            worksheet2.Cells["G" + row].Value = "TÜR";

            decimal ken6m = 0;
            // Accounts starting "78" and ending "02", "12" or "13", labelled 2. Grup. Their borc
            // values are summed into ken6m.
            foreach (mdl_209_transferraporu.Muhasebe rw in _dtMuhasebe.Where(x => x.kod.StartsWith("78") && (x.kod.EndsWith("02") || x.kod.EndsWith("12") || x.kod.EndsWith("13"))).ToList())
            {
                row++;
                worksheet2.Cells["A" + row].Value = rw.kod;
                worksheet2.Cells["B" + row].Value = rw.isim;
                worksheet2.Cells["C" + row].Value = TeldaRia.Tools.getdeci(rw.borc);
                worksheet2.Cells["D" + row].Value = TeldaRia.Tools.getdeci(rw.alacak);
                worksheet2.Cells["E" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye > 0 ? rw.bakiye : 0);
                worksheet2.Cells["F" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye < 0 ? (-1 * rw.bakiye) : 0);
                worksheet2.Cells["G" + row].Value = "2. Grup";

                ken6m = ken6m + rw.borc;

            }
            worksheet2.Cells["H" + row].Value = TeldaRia.Tools.getdeci(ken6m);
            worksheet2.Cells["H" + row].Fill.BackgroundColor = Color.Silver;


            //GELİR İPTAL V2
            row++;
            row++;
            worksheet2.Range["A" + row + ":G" + row].Fill.BackgroundColor = Color.Silver;
            worksheet2.Range["A" + row + ":G" + row].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            worksheet2.Cells["A" + row].Value = "HESAP KODU";
            worksheet2.Cells["B" + row].Value = "HESAP İSMİ";
            worksheet2.Cells["C" + row].Value = "TL BORÇ";
            worksheet2.Cells["D" + row].Value = "TL ALACAK";
            worksheet2.Cells["E" + row].Value = "TL BORÇ BAKİYE";
            worksheet2.Cells["F" + row].Value = "TL ALACAK BAKİYE";
            worksheet2.Cells["G" + row].Value = "TÜR";

            decimal ken64m = 0;
            // Accounts starting "78" and ending "01", "05" or "11", labelled 3. Grup. Their borc
            // values are summed into ken64m.
            foreach (mdl_209_transferraporu.Muhasebe rw in _dtMuhasebe.Where(x => x.kod.StartsWith("78") && (x.kod.EndsWith("01") || x.kod.EndsWith("05") || x.kod.EndsWith("11"))).ToList())
            {
                row++;
                worksheet2.Cells["A" + row].Value = rw.kod;
                worksheet2.Cells["B" + row].Value = rw.isim;
                worksheet2.Cells["C" + row].Value = TeldaRia.Tools.getdeci(rw.borc);
                worksheet2.Cells["D" + row].Value = TeldaRia.Tools.getdeci(rw.alacak);
                worksheet2.Cells["E" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye > 0 ? rw.bakiye : 0);
                worksheet2.Cells["F" + row].Value = TeldaRia.Tools.getdeci(rw.bakiye < 0 ? (-1 * rw.bakiye) : 0);
                worksheet2.Cells["G" + row].Value = "3. Grup";

                ken64m = ken64m + rw.borc;

            }
            worksheet2.Cells["H" + row].Value = TeldaRia.Tools.getdeci(ken64m);
            worksheet2.Cells["H" + row].Fill.BackgroundColor = Color.Silver;


            // Three summary lines are written back beside the credit section. The first is the
            // negated credit sum minus the net exchange figure. The second is ken6m + ken64m. The
            // third, K+F, is the sum of the two.
            worksheet2.Cells["I" + (n - 5)].Value = "Kredi";
            worksheet2.Cells["I" + (n - 4 )].Value = "Kredi";
            worksheet2.Cells["I" + (n - 3)].Value = "K+F";
            // kredi faiz
            worksheet2.Cells["J" + (n - 5)].Value = TeldaRia.Tools.getdeci(-1 * ken2m - (ken3m + ken4m + ken5m));
            worksheet2.Cells["J" + (n - 4)].Value = TeldaRia.Tools.getdeci(ken6m + ken64m);
            // Example: ken2m -100,000, ken3m 8,000, ken4m 1,000, ken5m 500, ken6m 2,000 and ken64m
            // 700 give 100,000 - 9,500 = 90,500 in the first line, 2,700 in the second and 93,200
            // as K+F.
            worksheet2.Cells["J" + (n - 3)].Value = TeldaRia.Tools.getdeci(-1 * ken2m - (ken3m + ken4m + ken5m) + ken6m + ken64m);


            worksheet2.Cells["I" + (n - 3)].Fill.BackgroundColor = Color.Silver;
            worksheet2.Cells["J" + (n - 3)].Fill.BackgroundColor = Color.Silver;
            // The same K+F figure is kept for Tablo, which writes it to column J of the ledger row
            // and the totals row and adds it into the purchase sum.
            tablotoplamkredifaiz = -1 * ken2m - (ken3m + ken4m + ken5m) + ken6m + ken64m;

            // Formats only the amount columns. Columns A and B keep account codes and names as
            // written.
            worksheet2.Columns["C"].NumberFormat = "#,##0.00";
            worksheet2.Columns["D"].NumberFormat = "#,##0.00";
            worksheet2.Columns["E"].NumberFormat = "#,##0.00";
            worksheet2.Columns["F"].NumberFormat = "#,##0.00";
            worksheet2.Columns["H"].NumberFormat = "#,##0.00";
            worksheet2.Columns["J"].NumberFormat = "#,##0.00";

            worksheet2.Columns.AutoFit(0, 100);

        }
        private void btncikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fetches the invoice rows for the range into the DATA grid and rebuilds the ÖZET list
        /// from them. Unlike the list path, Sonuc here is a single JSON array of CARIMUHASEBE rows,
        /// not a list of JSON strings.
        /// </summary>
        private void btnGetReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The indicator is closed on the failure branch and at the end of the success
                // path.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn rtn = mdl.GetAllGroupInvoices(dtIlkTarih.DateTime, dtSonTarih.DateTime);
                if (!rtn.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, rtn.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The first new list is immediately replaced by the deserialized one. That list is
                // a fresh object, which RefreshGrid then binds.
                _dtCariMuhasebe = new List<mdl_209_transferraporu.CARIMUHASEBE>();
                _dtCariMuhasebe = JsonConvert.DeserializeObject<List<mdl_209_transferraporu.CARIMUHASEBE>>(rtn.Sonuc);
                RefreshGrid();

                _dtCariMuhasebeOzet = new List<mdl_209_transferraporu.CARIMUHASEBEOZET>();

                // Groups by an anonymous-type key, which compares VergiNo, CariUnvan and AnaHesap
                // by value. The groups are ordered by title and then by account.
                var crtn= _dtCariMuhasebe.GroupBy(x => new {x.VergiNo, x.CariUnvan, x.AnaHesap}).OrderBy(x=>x.Key.CariUnvan).ThenBy(x=>x.Key.AnaHesap).ToList();

                foreach (var x in crtn) {
                    // Each group becomes one summary row with summed Alacak and Borc. Example:
                    // three rows for the same party and account with Borc 100, 250 and 0 and
                    // Alacak 0, 0 and 40 give Borc 350 and Alacak 40.
                    _dtCariMuhasebeOzet.Add(new mdl_209_transferraporu.CARIMUHASEBEOZET() { 
                        VergiNo=x.Key.VergiNo, 
                        CariUnvan=x.Key.CariUnvan, 
                        Hesap=x.Key.AnaHesap, 
                        Alacak=x.Sum(y=>y.Alacak), 
                        Borc=x.Sum(y=>y.Borc) 
                    });
                }

                // Bound only after the loop, so the grid sees the complete list at once.
                RefreshGridOzet();


                
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {

            }

        }

        private void dtIlkTarih_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the start date moves focus to the end date, so a range can be typed without
            // the mouse.
            if (e.KeyCode == Keys.Return)
            {
                dtSonTarih.Focus();
            }
        }

        private void dtSonTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the end date runs the same report as F5. Passing null for sender and
                // args works because the handler reads neither.
                btnGetReport_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Exports the DATA grid's view to an .xlsx file chosen by the user and offers to open it
        /// afterwards.
        /// </summary>
        private void btnxlsxdata_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel|*.xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string filename = "";
                    // The extension check ignores case. "rapor" becomes "rapor.xlsx", while
                    // "RAPOR.XLSX" is kept as is.
                    filename = saveFileDialog1.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? saveFileDialog1.FileName : saveFileDialog1.FileName + ".xlsx";

                    DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();

                    // WYSIWYG export writes the view as displayed. AutoWidth off keeps the grid's
                    // own column widths instead of squeezing them to the page width.
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = $@"ÖRNEK FİRMA";
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToXlsx(filename, options);

                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show($@"Aktarım Tamamlandı!{Environment.NewLine}Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {

                        // Opens the saved file with the program the system associates with .xlsx.
                        System.Diagnostics.Process.Start(filename);
                    }
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                // Restores the form and closes the indicator before showing the full exception
                // text.
                Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same export steps as the DATA export, applied to the ÖZET grid's view.
        /// </summary>
        private void btnxlsxozet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel|*.xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string filename = "";
                    // As before, ".xlsx" is appended only when the chosen name does not already
                    // end with it, in any letter case.
                    filename = saveFileDialog1.FileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? saveFileDialog1.FileName : saveFileDialog1.FileName + ".xlsx";

                    DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();

                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = $@"ÖRNEK FİRMA";
                    gridViewOzet.OptionsPrint.AutoWidth = false;
                    gridViewOzet.ExportToXlsx(filename, options);

                    // On Yes, the file is opened with the program the system associates with
                    // .xlsx.
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show($@"Aktarım Tamamlandı!{Environment.NewLine}Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {

                        System.Diagnostics.Process.Start(filename);
                    }
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
