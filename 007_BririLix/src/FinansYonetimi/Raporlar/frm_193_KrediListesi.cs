/*
 * A ribbon form that hosts a DevExpress spreadsheet control and builds its model from the current
 * session. It has two helpers. yazdir auto-fits 21 adjacent columns of a named sheet and reports
 * the outcome through a DefaultReturn. RangeIsim turns zero-based column and row indices into an
 * A1-style range string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraRichEdit.Import.OpenXml;
using DevExpress.XtraSpreadsheet;
using BririLix.Classes.Spreadsheet;
using BririLix.Sistem;
using TeldaRia;
using ZallaNix;

namespace BririLix.FinansYonetimi.Raporlar
{
    public partial class frm_193_KrediListesi : RibbonForm
    {
        // Gerekli Classları ekliyoruz
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        private BririLix.Classes.Spreadsheet.SPREADSHEET_SETTINGS spreadsetings = new BririLix.Classes.Spreadsheet.SPREADSHEET_SETTINGS();

        // Objeleri burada tanımlıyoruz
        List<ZallaNix.FinansYonetimi.Raporlar.mdl_193_kredilistesi.Kredi> dskredi = new List<ZallaNix.FinansYonetimi.Raporlar.mdl_193_kredilistesi.Kredi>();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set in the constructor from the current session object and its session.
        /// </summary>
        private ZallaNix.FinansYonetimi.Raporlar.mdl_193_kredilistesi mdl;

        public frm_193_KrediListesi()
        {
            InitializeComponent();

            mdl = new ZallaNix.FinansYonetimi.Raporlar.mdl_193_kredilistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            // Stops F10 from opening the ribbon's keyboard menu, so the key is not taken by the
            // ribbon.
            ribbon.Manager.UseF10KeyForMenu = false;
        }

        /// <summary>
        /// Returns basarili true once every column is fitted. Any exception thrown inside the try
        /// block is caught and returned with basarili false and the exception text in sonuc.
        /// </summary>
        private DefaultReturn yazdir(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            DefaultReturn sonuc = new DefaultReturn();
            SAYFADETAY saday = new SAYFADETAY();
            List<SAYFADETAY> sayfalar = new List<SAYFADETAY>();

            try
            {
                DevExpress.Spreadsheet.Worksheet worksheet = spreadsheetControl.Document.Worksheets[sheetname];
                worksheet.ActiveView.ShowGridlines = false;

                int i = baslangicsatiri;
                // k0 to k20 are 21 consecutive zero-based column indices starting at
                // baslangickolonu. For example, a start of 2 covers columns 2 through 22, which
                // are C through W.
                int k0 = baslangickolonu;
                int k1 = k0 + 1;
                int k2 = k1 + 1;
                int k3 = k2 + 1;
                int k4 = k3 + 1;
                int k5 = k4 + 1;
                int k6 = k5 + 1;
                int k7 = k6 + 1;
                int k8 = k7 + 1;
                int k9 = k8 + 1;
                int k10 = k9 + 1;
                int k11 = k10 + 1;
                int k12 = k11 + 1;
                int k13 = k12 + 1;
                int k14 = k13 + 1;
                int k15 = k14 + 1;
                int k16 = k15 + 1;
                int k17 = k16 + 1;
                int k18 = k17 + 1;
                int k19 = k18 + 1;
                int k20 = k19 + 1;
                // Each column's width is set from the cell contents present at the moment of the
                // call.
                worksheet.Columns[k0].AutoFitColumns();
                worksheet.Columns[k1].AutoFitColumns();
                worksheet.Columns[k2].AutoFitColumns();
                worksheet.Columns[k3].AutoFitColumns();
                worksheet.Columns[k4].AutoFitColumns();
                worksheet.Columns[k5].AutoFitColumns();
                worksheet.Columns[k6].AutoFitColumns();
                worksheet.Columns[k7].AutoFitColumns();
                worksheet.Columns[k8].AutoFitColumns();
                worksheet.Columns[k9].AutoFitColumns();
                worksheet.Columns[k10].AutoFitColumns();
                worksheet.Columns[k11].AutoFitColumns();
                worksheet.Columns[k12].AutoFitColumns();
                worksheet.Columns[k13].AutoFitColumns();
                worksheet.Columns[k14].AutoFitColumns();
                worksheet.Columns[k15].AutoFitColumns();
                worksheet.Columns[k16].AutoFitColumns();
                worksheet.Columns[k17].AutoFitColumns();
                worksheet.Columns[k18].AutoFitColumns();
                worksheet.Columns[k19].AutoFitColumns();
                worksheet.Columns[k20].AutoFitColumns();

                sonuc.basarili = true;
            }
            catch (Exception ex)
            {
                sonuc.basarili = false;
                // ex.ToString() carries the exception type, message and stack trace, not only the
                // message.
                sonuc.sonuc = ex.ToString();
            }



            return sonuc;
        }


        /// <summary>
        /// Builds a range such as "A1:D10" from (0, 0, 3, 9). Column letters come from the column
        /// Heading, and each zero-based row index gets 1 added to become a one-based row number.
        /// </summary>
        private string RangeIsim(int baslangickolonno, int baslangicsatirno, int bitiskolonno, int bitissatirno)
        {
            string sonuc = "";

            // Headings are always read from the first worksheet, whichever sheet the range is
            // later used on.
            Worksheet ws = spreadsheetControl.Document.Worksheets[0];


            sonuc = ws.Columns[baslangickolonno].Heading + (baslangicsatirno + 1).ToString() + ":" + ws.Columns[bitiskolonno].Heading + (bitissatirno + 1).ToString();


            return sonuc;
        }

    }
}
