/*
 * Loads a customer/project sales-contract follow-up report and shows it in two grids, then exports
 * either grid to an xlsx file. The constructor binds empty lists so that columns, footer sums and
 * merge flags exist before any data arrives. btnListele_ItemClick calls _mdl.Listele, puts the
 * first returned table into _dataSource (invoice and delivery-note rows) and the second into
 * _dataProje (project contracts), and then builds one _dataOzet summary row per project record.
 * ProjeYazdir writes a formatted summary block from _dataSource into a named sheet of
 * spreadsheetControl1, using RangeIsim and CreateExcelColumns to address cells. _dataSource is
 * shared by the detail grid, the summary build and ProjeYazdir, so all three reflect the last
 * successful Listele.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.SatisYonetimi;
using ZallaNix.SatisYonetimi.Raporlar;
using TeldaRia;
using Utilities = TeldaRia.Utilities;

namespace BririLix.SatisYonetimi.Raporlar
{
    public partial class frm_359_Proje : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Used only to show warning dialogs for failed listings and caught exceptions.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        ZallaNix.SatisYonetimi.Raporlar.mdl_359 _mdl;
        /// <summary>
        /// Detail rows from table 0 of the last listing, bound to gridControlData; the list is
        /// replaced, not refilled, on each listing.
        /// </summary>
        List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Data> _dataSource;
        /// <summary>
        /// Summary rows bound to gridControlOzet, rebuilt from _dataProje and _dataSource on each
        /// listing.
        /// </summary>
        List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Ozet> _dataOzet;
        /// <summary>
        /// Project contract records from table 1 of the last listing; it drives which summary rows
        /// exist.
        /// </summary>
        List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Proje> _dataProje;
        /// <summary>
        /// InitializeComponent must run first because it creates the grids configured below.
        /// </summary>
        public frm_359_Proje()
        {
            InitializeComponent();
 

            _tl = new Sistem.Tools();
            _mdl = new ZallaNix.SatisYonetimi.Raporlar.mdl_359(Utilities.Oturum.o, Utilities.Oturum.o.session);

           

            // Binding an empty typed list lets PopulateColumns create one column per property of
            // mdl_359.Data, so the Columns["..."] lookups below depend on those property names.
            _dataSource = new List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Data>();
            gridControlData.DataSource = _dataSource;
            gridViewData.PopulateColumns();

            // Footer shows the row count under EvrakTarihi and N2-formatted sums for the three
            // amount columns; the footer itself is enabled in the designer.
            gridViewData.Columns["EvrakTarihi"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "EvrakTarihi", "{0:N0}");
            gridViewData.Columns["Miktar"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Miktar", "{0:N2}");
            gridViewData.Columns["Matrah"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Matrah", "{0:N2}");
            gridViewData.Columns["ToplamTutar"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ToplamTutar", "{0:N2}");

            _dataOzet = new List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Ozet>();
            gridControlOzet.DataSource = _dataOzet;
            gridViewOzet.PopulateColumns();

            // AllowMerge on these columns makes adjacent cells with equal values merge, because
            // AllowCellMerge is on for this view. SatisGenelToplam and ProjeSozlesmeToplamTutar
            // merge by customer instead, through gridViewOzet_CellMerge.
            gridViewOzet.Columns["ProjeKodu"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["ProjeIsmi"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["ProjeBaslangicTarihi"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["ProjeBitisTarihi"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["FaturaTutari"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["IrsaliyeTutari"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["AraToplam"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["ProjeSozlesmeTutari"].OptionsColumn.AllowMerge = DefaultBoolean.True;
            gridViewOzet.Columns["ProjeSozlesmeKalan"].OptionsColumn.AllowMerge = DefaultBoolean.True;


            // These footer sums add every summary row, so values repeated per project row are
            // counted once per row.
            gridViewOzet.Columns["FaturaTutari"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "FaturaTutari", "{0:N2}");
            gridViewOzet.Columns["IrsaliyeTutari"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "IrsaliyeTutari", "{0:N2}");
            gridViewOzet.Columns["AraToplam"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "AraToplam", "{0:N2}");
            gridViewOzet.Columns["ProjeSozlesmeTutari"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ProjeSozlesmeTutari", "{0:N2}");
            gridViewOzet.Columns["ProjeSozlesmeKalan"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "ProjeSozlesmeKalan", "{0:N2}");

            // Stays empty until a listing succeeds.
            _dataProje = new List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Proje>();
        }

        private void frm_359_Proje_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Clearing DataSource before reassigning forces a full rebind, because a plain List raises
        /// no change notifications. BestFitColumns then sizes columns to content, since
        /// ColumnAutoWidth is off.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlData.DataSource = null;
            gridControlData.DataSource = _dataSource;
            gridViewData.BestFitColumns();

        }
        /// <summary>
        /// Same rebind-and-fit sequence as RefreshGrid, applied to the summary grid.
        /// </summary>
        private void RefreshGridOzet()
        {
            gridControlOzet.DataSource = null;
            gridControlOzet.DataSource = _dataOzet;
            gridViewOzet.BestFitColumns();

        }

        /// <summary>
        /// Every exit path closes the loading indicator: the failed-result return, the normal end
        /// and the catch block.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                // The request is sent with no fields set.
                ZallaNix.SatisYonetimi.Raporlar.mdl_359.ProjeTakipRequest istek = new ZallaNix.SatisYonetimi.Raporlar.mdl_359.ProjeTakipRequest();

                // On failure Sonuc carries the message shown to the user. On success it carries
                // JSON for a DataSet whose first two tables are read below.
                TeldaRia.DefaultReturn sonucListele = _mdl.Listele(istek);
                if (!sonucListele.Basarili)
                {
                    Loading.Close();
                    _tl.ShowWarningMessage(this, this.Text, sonucListele.Sonuc);
                    return;
                }


                // Each DataTable is converted back to JSON with TeldaRia.Tools.tojson and
                // deserialized into typed lists, so table column names must match the property
                // names. If there is no second table, Tables[1] throws after the detail grid was
                // already refreshed, and the catch block reports it.
                var tableResult = JsonConvert.DeserializeObject<DataSet>(sonucListele.Sonuc);

                _dataSource = new List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Data>();
                _dataSource = JsonConvert.DeserializeObject<List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Data>>(TeldaRia.Tools.tojson(tableResult.Tables[0]));
                RefreshGrid();



                _dataProje = new List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Proje>();
                _dataProje = JsonConvert.DeserializeObject<List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Proje>>(TeldaRia.Tools.tojson(tableResult.Tables[1]));

                _dataOzet = new List<ZallaNix.SatisYonetimi.Raporlar.mdl_359.Ozet>();

                // Customers are visited in ascending CariKod order, and each customer's projects
                // in ProjeKodu order. Each project record produces exactly one summary row, so
                // duplicate project records produce duplicate rows.
                var _gruplanmiscariproje = _dataProje.GroupBy(x => x.CariKod).OrderBy(x => x.Key);

                foreach (var cari in _gruplanmiscariproje)
                {
                    var cariproje = _dataProje.Where(x => x.CariKod == cari.Key).OrderBy(x => x.CariKod).ThenBy(x => x.ProjeKodu);

                    foreach (var item in cariproje)
                    {
                        ZallaNix.SatisYonetimi.Raporlar.mdl_359.Ozet ozet = new ZallaNix.SatisYonetimi.Raporlar.mdl_359.Ozet();
                        ozet.CariKod = item.CariKod;
                        ozet.CariUnvan = item.CariUnvan;
                        ozet.ProjeKodu = item.ProjeKodu;
                        ozet.ProjeIsmi = item.ProjeIsmi;
                        ozet.ProjeBaslangicTarihi = item.ProjeBaslangicTarihi;
                        ozet.ProjeBitisTarihi = item.ProjeBitisTarihi;
                        ozet.ProjeSozlesmeTutari = item.ProjeSozlesmeTutari;

                        // Invoice and delivery-note totals match on both customer and project. The
                        // two totals below cover the whole customer and repeat on each of that
                        // customer's rows. Example: projects P1 (contract 100) and P2 (contract
                        // 50), an invoice of 30 on P1, a delivery note of 20 on P2 and an invoice
                        // of 10 on another project. This gives P1 30/0 and P2 0/20, and both rows
                        // get SatisGenelToplam 60 and ProjeSozlesmeToplamTutar 150.
                        ozet.FaturaTutari = _dataSource.Where(x => x.EvrakTip == mdl_359.EvrakTip.Fatura && x.CariKod == item.CariKod && x.ProjeKodu == item.ProjeKodu).Sum(x => x.ToplamTutar);
                        ozet.IrsaliyeTutari = _dataSource.Where(x => x.EvrakTip == mdl_359.EvrakTip.Irsaliye && x.CariKod == item.CariKod && x.ProjeKodu == item.ProjeKodu).Sum(x => x.ToplamTutar);
                        // Each summary row rescans the full detail and project lists, so the work
                        // grows with project count times row count.
                        ozet.SatisGenelToplam = _dataSource.Where(x => x.CariKod == item.CariKod).Sum(x => x.ToplamTutar);
                        ozet.ProjeSozlesmeToplamTutar = _dataProje.Where(x => x.CariKod == item.CariKod).Sum(x => x.ProjeSozlesmeTutari);

                        _dataOzet.Add(ozet);

                    }
                }
                // Rebinds the grid to the new list, which replaced the one bound in the
                // constructor.
                RefreshGridOzet();

                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                // The full exception text, stack trace included, is shown to the user.
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }

        }

        #region SaveToExcel


        /// <summary>
        /// Converts zero-based column and row indices into an A1-style range string, taking column
        /// letters from the first worksheet's headings and adding 1 to each row. Example: (0, 0,
        /// 12, 1) gives "A1:M2".
        /// </summary>
        string RangeIsim(int baslangickolonno, int baslangicsatirno, int bitiskolonno, int bitissatirno)
        {
            string _rangeisim = string.Empty;
            Worksheet activeSheet = spreadsheetControl1.Document.Worksheets[0]; 
            _rangeisim = activeSheet.Columns[baslangickolonno].Heading + (baslangicsatirno + 1).ToString() + ":" + activeSheet.Columns[bitiskolonno].Heading + (bitissatirno + 1).ToString();
            return _rangeisim;
        }

        /// <summary>
        /// Excel number-format strings applied to whole columns in ProjeYazdir. NumberN2MinusRed
        /// shows negatives in red with a minus sign.
        /// </summary>
        public static class NumberFormat
        {
            public static string Tarih = "dd.MM.yyyy";
            public static string NumberN4 = "#,#0.0000";
            public static string NumberN2 = "#,##0.00";
            public static string DolarN2 = "#,##0.00 $";
            public static string YuzdeN2 = "%0.00";
            public static string NumberN2MinusRed = "#,##0.00;[Red]-#,##0.00";
        }

        /// <summary>
        /// Returns kolonSayisi consecutive column indices starting at baslangicKolonu; for example
        /// (0, 13) gives 0 through 12. The start index is always added, so a count of 0 or less
        /// still returns one element.
        /// </summary>
        public List<int> CreateExcelColumns(int baslangicKolonu, int kolonSayisi)
        {
            List<int> hucre_kolon = new List<int>();
            int _tmpkolno = baslangicKolonu;
            hucre_kolon.Add(_tmpkolno);

            for (int i = 1; i < kolonSayisi; i++)
            {
                _tmpkolno = _tmpkolno + 1;
                hucre_kolon.Add(_tmpkolno);
            }

            return hucre_kolon;
        }


        /// <summary>
        /// Zero-based bounds of the block ProjeYazdir wrote, returned so a caller knows which sheet
        /// and cells were used.
        /// </summary>
        public class SAYFADETAY
        {
            public string Sheetname { get; set; }
            public int BaslangicSatiri { get; set; }
            public int BitisSatiri { get; set; }
            public int BaslangicKolonu { get; set; }
            public int BitisKolonu { get; set; }
        }


 
        /// <summary>
        /// The named sheet must already exist in spreadsheetControl1's document; otherwise the
        /// lookup throws and an ErrorDataResult with the exception text is returned. Layout: a
        /// two-row title, a header row two rows below the start, then one block per customer
        /// followed by a thin green separator row.
        /// </summary>
        private IDataResult<SAYFADETAY> ProjeYazdir(string sheetname, int baslangickolonu, int baslangicsatiri)
        {
            SAYFADETAY sd = new SAYFADETAY();
            sd.BaslangicSatiri = baslangicsatiri;
            sd.Sheetname = sheetname;
            sd.BaslangicKolonu = baslangickolonu;


            try
            {
                Worksheet activeSheet = spreadsheetControl1.Document.Worksheets[sheetname];
                activeSheet.ActiveView.ShowGridlines = false;

                int aktifsatir = baslangicsatiri;
                // Thirteen columns, A through M, so index 12 is the last column and is stored as
                // BitisKolonu.
                List<int> _kolonlar = CreateExcelColumns(0, 13);
                sd.BitisKolonu = _kolonlar.Last();

                string _strRange = string.Empty;

                // The title spans the start row and the row below it across all thirteen columns.
                _strRange = RangeIsim(_kolonlar[0], aktifsatir, _kolonlar[12], aktifsatir + 1);

                activeSheet.Range[_strRange].SetValue("SATIŞ SÖZLEŞMESİ ve SATIŞLAR TAKİP LİSTESİ");
                activeSheet.Range[_strRange].Merge();
                activeSheet.Range[_strRange].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                activeSheet.Range[_strRange].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                activeSheet.Range[_strRange].Fill.BackgroundColor = Color.Yellow;

                // Skips both title rows so the header goes directly under the merged title.
                aktifsatir++;
                aktifsatir++;

                activeSheet.Rows[aktifsatir][_kolonlar[0]].SetValue("CARİ KOD");
                activeSheet.Rows[aktifsatir][_kolonlar[1]].SetValue("CARİ UNVAN");
                activeSheet.Rows[aktifsatir][_kolonlar[2]].SetValue("CARİ SATIŞ SÖZLEŞME KODU");
                activeSheet.Rows[aktifsatir][_kolonlar[3]].SetValue("CARİ SATIŞ SÖZLEŞME İSMİ");
                activeSheet.Rows[aktifsatir][_kolonlar[4]].SetValue("CARİ SÖZ. BAŞLAMA TARİHİ");
                activeSheet.Rows[aktifsatir][_kolonlar[5]].SetValue("CARİ SÖZ. BİTİŞ TARİHİ");
                activeSheet.Rows[aktifsatir][_kolonlar[6]].SetValue("FATURALI SATIŞLAR TOPLAMI");
                activeSheet.Rows[aktifsatir][_kolonlar[7]].SetValue("İRSALİYELİ SATIŞLAR TOPLAMI");
                activeSheet.Rows[aktifsatir][_kolonlar[8]].SetValue("ARA TOPLAM");
                activeSheet.Rows[aktifsatir][_kolonlar[9]].SetValue("SÖZLEŞME TUTARI");
                activeSheet.Rows[aktifsatir][_kolonlar[10]].SetValue("SATIŞ GENEL TOPLAM");
                activeSheet.Rows[aktifsatir][_kolonlar[11]].SetValue("SÖZLEŞME GENEL TOPLAM");
                activeSheet.Rows[aktifsatir][_kolonlar[12]].SetValue("SÖZLEŞME KALAN BAKİYE");

                // The header row is taller and wraps text, because the captions are much longer
                // than the fixed column widths below.
                activeSheet.Rows[aktifsatir].RowHeight = 35;
                activeSheet.Rows[aktifsatir].Alignment.WrapText = true;
                activeSheet.Rows[aktifsatir].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                activeSheet.Rows[aktifsatir].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                activeSheet.Columns[0].Width = 71.25;
                activeSheet.Columns[1].Width = 237.5;
                activeSheet.Columns[2].Width = 71.25;
                activeSheet.Columns[3].Width = 76.00;
                activeSheet.Columns[4].Width = 71.25;
                activeSheet.Columns[5].Width = 71.25;
                activeSheet.Columns[6].Width = 47.5;
                activeSheet.Columns[7].Width = 47.5;
                activeSheet.Columns[8].Width = 57;
                activeSheet.Columns[9].Width = 57;
                activeSheet.Columns[10].Width = 57;
                activeSheet.Columns[11].Width = 57;
                activeSheet.Columns[12].Width = 57;
                _strRange = RangeIsim(_kolonlar[0], aktifsatir, _kolonlar[12], aktifsatir);
                activeSheet.Range[_strRange].Fill.BackgroundColor = Color.Silver;

                // Applies an autofilter to the header row only, A through M.
                activeSheet.AutoFilter.Apply(activeSheet.Range[_strRange]);
                aktifsatir++;
 

                // First row of the current customer block, kept so customer-level columns can be
                // merged vertically across it.
                int carikodbaslangicsatiri = 0;



                // Customers come from the detail rows, not from _dataProje, so a customer or
                // project appears here only if it has at least one document.
                var caribazinda = _dataSource.GroupBy(x => new { x.CariKod, x.CariUnvan  });

                foreach (var cari in caribazinda)
                {
                    carikodbaslangicsatiri = aktifsatir;

                    decimal projetoplamsozlesme = 0;

                    // Rows are grouped on every project field, so rows of one project with
                    // differing dates or contract amounts become separate lines. Each line shows
                    // the invoice sum, delivery-note sum, all-document sum and contract amount,
                    // and the contract amount is added to the customer's running total.
                    foreach (var item in _dataSource.Where(x => x.CariKod == cari.Key.CariKod)
                        .GroupBy(x => new { x.ProjeKodu, x.ProjeIsmi,  x.ProjeBaslangicTarihi, x.ProjeSozlesmeTutari, x.ProjeBitisTarihi }))
                    {
                        activeSheet.Rows[aktifsatir][_kolonlar[2]].SetValue((item.Key.ProjeKodu));
                        activeSheet.Rows[aktifsatir][_kolonlar[3]].SetValue((item.Key.ProjeIsmi));
                        activeSheet.Rows[aktifsatir][_kolonlar[4]].SetValue((item.Key.ProjeBaslangicTarihi));
                        activeSheet.Rows[aktifsatir][_kolonlar[5]].SetValue((item.Key.ProjeBitisTarihi));
                        activeSheet.Rows[aktifsatir][_kolonlar[6]].SetValue((item.Where(x => x.EvrakTip == mdl_359.EvrakTip.Fatura).Sum(x => x.ToplamTutar)));
                        activeSheet.Rows[aktifsatir][_kolonlar[7]].SetValue((item.Where(x => x.EvrakTip == mdl_359.EvrakTip.Irsaliye).Sum(x => x.ToplamTutar)));
                        activeSheet.Rows[aktifsatir][_kolonlar[8]].SetValue((item.Sum(x => x.ToplamTutar)));
                        activeSheet.Rows[aktifsatir][_kolonlar[9]].SetValue((item.Key.ProjeSozlesmeTutari));
                        projetoplamsozlesme += item.Key.ProjeSozlesmeTutari;
                        aktifsatir++;
                    }


                    // After the project loop aktifsatir is one past the last project line, so
                    // aktifsatir - 1 closes the block. Example: a block starting at row index 3
                    // with two projects gives "A4:A5".
                    _strRange = RangeIsim(_kolonlar[0], carikodbaslangicsatiri, _kolonlar[0], aktifsatir - 1);
                    activeSheet.Range[_strRange].SetValue(cari.Key.CariKod);
                    activeSheet.Range[_strRange].Merge();
                    activeSheet.Range[_strRange].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    activeSheet.Range[_strRange].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                    _strRange = RangeIsim(_kolonlar[1], carikodbaslangicsatiri, _kolonlar[1], aktifsatir - 1);
                    activeSheet.Range[_strRange].SetValue(cari.Key.CariUnvan);
                    activeSheet.Range[_strRange].Merge();
                    activeSheet.Range[_strRange].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                    activeSheet.Range[_strRange].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                    // The customer's total covers all of their documents, not just the listed
                    // projects, like SatisGenelToplam in the grid summary.
                    _strRange = RangeIsim(_kolonlar[10], carikodbaslangicsatiri, _kolonlar[10], aktifsatir - 1);
                    activeSheet.Range[_strRange].SetValue((cari.Sum(x => x.ToplamTutar)));
                    activeSheet.Range[_strRange].Merge();
                    activeSheet.Range[_strRange].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    activeSheet.Range[_strRange].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                    _strRange = RangeIsim(_kolonlar[11], carikodbaslangicsatiri, _kolonlar[11], aktifsatir - 1);
                    activeSheet.Range[_strRange].SetValue((projetoplamsozlesme));
                    activeSheet.Range[_strRange].Merge();
                    activeSheet.Range[_strRange].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    activeSheet.Range[_strRange].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                    _strRange = RangeIsim(_kolonlar[12], carikodbaslangicsatiri, _kolonlar[12], aktifsatir - 1);
                    // Remaining balance is the customer's contract total minus their document
                    // total; a negative result is shown in red by NumberN2MinusRed.
                    activeSheet.Range[_strRange].SetValue((projetoplamsozlesme- (cari.Sum(x => x.ToplamTutar))));
                    activeSheet.Range[_strRange].Merge();
                    activeSheet.Range[_strRange].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Right;
                    activeSheet.Range[_strRange].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;

                    // A 5-point green row separates customers and advances aktifsatir for the next
                    // block.
                    activeSheet.Rows[aktifsatir].RowHeight = 5;
                    _strRange = RangeIsim(_kolonlar[0], aktifsatir, _kolonlar[12], aktifsatir);
                    activeSheet.Range[_strRange].Fill.BackgroundColor = Color.FromArgb(169, 208, 142);

                    aktifsatir++;
                }

                // Formats are set on whole columns after writing, so they also apply to the header
                // and title cells.
                activeSheet.Columns[4].NumberFormat = NumberFormat.Tarih;
                activeSheet.Columns[5].NumberFormat = NumberFormat.Tarih;
                activeSheet.Columns[6].NumberFormat = NumberFormat.NumberN2;
                activeSheet.Columns[7].NumberFormat = NumberFormat.NumberN2;
                activeSheet.Columns[8].NumberFormat = NumberFormat.NumberN2;
                activeSheet.Columns[9].NumberFormat = NumberFormat.NumberN2;
                activeSheet.Columns[10].NumberFormat = NumberFormat.NumberN2;
                activeSheet.Columns[11].NumberFormat = NumberFormat.NumberN2;
                activeSheet.Columns[12].NumberFormat = NumberFormat.NumberN2MinusRed;

                // Steps back onto the last separator row so the borders and BitisSatiri end there.
                // With no customers, this lands on the header row.
                aktifsatir--;

                // Thin black borders cover everything from the title's first row to the end row.
                _strRange = RangeIsim(_kolonlar[0], baslangicsatiri, _kolonlar[12], aktifsatir);
                activeSheet.Range[_strRange].Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);

                sd.BitisSatiri = aktifsatir;

                return new SuccessDataResult<SAYFADETAY>(sd);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SAYFADETAY>(ex.ToString());
            }
        }

        /// <summary>
        /// For these three fields, cells merge whenever adjacent rows share the CariKod display
        /// text, whatever the cells' own values. Other columns leave Handled false, so the grid's
        /// default equal-value merge applies.
        /// </summary>
        private void gridViewOzet_CellMerge(object sender, CellMergeEventArgs e)
        {

            if (e.Column.FieldName == "SatisGenelToplam")
            {
                string val1 = gridViewOzet.GetRowCellDisplayText(e.RowHandle1, "CariKod");
                string val2 = gridViewOzet.GetRowCellDisplayText(e.RowHandle2, "CariKod");
                e.Merge = (val1 == val2);
                e.Handled = true;
            }

            if (e.Column.FieldName == "ProjeSozlesmeToplamTutar")
            {
                string val1 = gridViewOzet.GetRowCellDisplayText(e.RowHandle1, "CariKod");
                string val2 = gridViewOzet.GetRowCellDisplayText(e.RowHandle2, "CariKod");
                e.Merge = (val1 == val2);
                e.Handled = true;
            }

            if (e.Column.FieldName == "KalanBakiye")
            {
                string val1 = gridViewOzet.GetRowCellDisplayText(e.RowHandle1, "CariKod");
                string val2 = gridViewOzet.GetRowCellDisplayText(e.RowHandle2, "CariKod");
                e.Merge = (val1 == val2);
                e.Handled = true;
            }

        }

        #endregion

        /// <summary>
        /// Exports the detail grid as shown on screen (WYSIWYG) to the chosen file. Cancelling the
        /// dialog writes nothing. Turning off print AutoWidth stops columns from being squeezed to
        /// page width. Process.Start opens the saved file with the application associated with
        /// .xlsx.
        /// </summary>
        private void btnfaturaxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog _saveFileDialog1 = new SaveFileDialog();
                _saveFileDialog1.Filter = "Excel|*.xlsx";
                if ((_saveFileDialog1.ShowDialog() == DialogResult.OK))
                {
                    XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "ÖRNEK FİRMA";
                    gridViewData.OptionsPrint.AutoWidth = false;
                    gridViewData.ExportToXlsx(_saveFileDialog1.FileName, exportOptions);
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(_saveFileDialog1.FileName);
                    }
                }
                _saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Same flow as btnfaturaxlsx_ItemClick, applied to the summary grid, so merged cells and
        /// footer sums appear in the exported file as they do on screen.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog _saveFileDialog1 = new SaveFileDialog();
                _saveFileDialog1.Filter = "Excel|*.xlsx";
                if ((_saveFileDialog1.ShowDialog() == DialogResult.OK))
                {
                    XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "ÖRNEK FİRMA";
                    gridViewOzet.OptionsPrint.AutoWidth = false;
                    gridViewOzet.ExportToXlsx(_saveFileDialog1.FileName, exportOptions);
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(_saveFileDialog1.FileName);
                    }
                }
                _saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
