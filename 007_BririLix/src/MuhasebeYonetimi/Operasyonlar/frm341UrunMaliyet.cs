/*
 * Windows form for product cost reporting. It shows HareketliOrtalama prices as of a chosen month,
 * 2B rows for the calendar months the user picks, per-stock totals, per-unit BirimMaliyet values,
 * and recipe costs built from those results. btnRefresh_ItemClick drives the main path: it fetches
 * data through the mdl_341 instance, fills _dataHareketliOrtalamaOzet, builds a DataTable for the
 * 2B grid, and collects one UrunMaliyet per row. It then groups those rows into the pivot list and
 * _dataBirimMaliyet, and reloads the recipe list. GetReceteReport prices selected recipes from the
 * two lists left by the last refresh. Recipes only appear in the selection grid after a refresh,
 * so pricing follows one.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using ReelClassLibrary;
using ReelClassLibrary.Sistem.Spreadsheet;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.MuhasebeYonetimi.Operasyonlar.mdl_341;
using Tools = TeldaRia.Tools;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Ribbon form holding both cost views. Its state lives in the list fields below.
    /// btnRefresh_ItemClick replaces those lists with new instances on each run, and the recipe
    /// grid edits only the IsSelected flags in place.
    /// </summary>
    public class frm341UrunMaliyet : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shows the warning and error dialogs. Every handler that catches an exception passes the
        /// full exception text to it.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Data access object built once per form from the current session. Every fetch in this
        /// form goes through it: 2B columns, HareketliOrtalama rows, 2B rows and recipes.
        /// </summary>
        mdl_341 _mdl_341;
        /// <summary>
        /// Latest HareketliOrtalama row per StokKodu as of the chosen period. The refresh fills it,
        /// and GetReceteReport searches it by HamMalzemeKisaKod for lines whose consumption code
        /// has one of the listed prefixes.
        /// </summary>
        List<HareketliOrtalamaOzet> _dataHareketliOrtalamaOzet;
        /// <summary>
        /// One entry per row returned by Get2BIsEmirleri. Each entry holds that row's bare K column
        /// values (the Sabit fields) and its checked-subcolumn sums (the Dinamik fields). The pivot
        /// grid and _dataBirimMaliyet are both grouped from this list.
        /// </summary>
        List<UrunMaliyet> _dataUrunMaliyet;
        /// <summary>
        /// Full recipes with their detail lines, as returned by GetAllReceteWithDetails.
        /// GetReceteReport matches selected rows back to it by StokKodu and Versiyon.
        /// </summary>
        List<ReceteWithDetail> _dataReceteList;
        /// <summary>
        /// Rows bound to gridViewRecete. The user only edits IsSelected; StokKodu and Versiyon are
        /// copied from _dataReceteList so a selection can be matched back to its recipe.
        /// </summary>
        List<SelectedRecete> _dataSelectedRecete;
        /// <summary>
        /// Per-stock BirimMaliyet values derived from _dataUrunMaliyet. GetReceteReport looks up
        /// lines without a listed prefix here by stock code.
        /// </summary>
        List<BirimMaliyet> _dataBirimMaliyet;
        /// <summary>
        /// Column definitions from Get2BColumns, plus three subsets. Each subset keeps the
        /// FieldNames that start with K1, K2 or K3 and are longer than that prefix, and feeds its
        /// matching checked combo box.
        /// </summary>
        List<Column2B> _data2BColumns,_dataK1Columns, _dataK2Columns, _dataK3Columns;
        /// <summary>
        /// Creates the data object and empty lists before binding. PopulateColumns takes the grid
        /// columns from the bound list's element type, so the two grids get their columns before
        /// any rows exist. The K column lists start empty and are filled by the Load handler.
        /// </summary>
        public frm341UrunMaliyet()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl_341 = new mdl_341(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _dataReceteList = new List<ReceteWithDetail>();
            _dataHareketliOrtalamaOzet = new List<HareketliOrtalamaOzet>();
            _dataUrunMaliyet = new List<UrunMaliyet>();
            _dataSelectedRecete = new List<SelectedRecete>();
            _dataBirimMaliyet = new List<BirimMaliyet>();

            #region 2B Hareketli Ortalama
            gridControlHareketliOrtalamaOzet.DataSource = _dataHareketliOrtalamaOzet;
            gridViewHareketliOrtalamaOzet.PopulateColumns();
            gridViewHareketliOrtalamaOzet.BestFitColumns();
            // The indexer needs a Yil property on HareketliOrtalamaOzet. The footer counts rows,
            // which after a refresh is one row per stock code.
            gridViewHareketliOrtalamaOzet.Columns["Yil"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewHareketliOrtalamaOzet.Columns["Yil"].SummaryItem.DisplayFormat = "{0:n0}";
            #endregion

            #region Recete Listesi
            gridControlRecete.DataSource = _dataSelectedRecete;
            gridViewRecete.PopulateColumns();
            gridViewRecete.BestFitColumns();
            // Starting width of the recipe panel. RefreshGridRecete recomputes it from the column
            // widths once recipes are loaded.
            splitContainerControl2.SplitterPosition = 330;
            #endregion

            _data2BColumns = new List<Column2B>();
            _dataK1Columns = new List<Column2B>();
            _dataK2Columns = new List<Column2B>();
            _dataK3Columns = new List<Column2B>();
        }
        /// <summary>
        /// Rebinds the recipe grid to the current _dataSelectedRecete and sizes the left split
        /// panel to fit it. After BestFitColumns it sums all column widths and adds 40 pixels, so
        /// columns of 120, 200 and 90 put the splitter at 450.
        /// </summary>
        void RefreshGridRecete()
        {
            // Clearing the source first makes the grid drop its old binding before it takes the
            // list the refresh has just created.
            gridControlRecete.DataSource = null;
            gridControlRecete.DataSource = _dataSelectedRecete;
            gridViewRecete.BestFitColumns();
            int w = 0;
            for (int i = 0; i < gridViewRecete.Columns.Count; i++)
            {
                w += gridViewRecete.Columns[i].Width;
            }
            splitContainerControl2.SplitterPosition = w + 40;
        }
        /// <summary>
        /// Same rebind pattern, without the splitter step. It is called right after the refresh
        /// replaces _dataHareketliOrtalamaOzet.
        /// </summary>
        void RefreshGridHareketliOrtalamaOzet()
        {
            gridControlHareketliOrtalamaOzet.DataSource = null;
            gridControlHareketliOrtalamaOzet.DataSource = _dataHareketliOrtalamaOzet;
            gridViewHareketliOrtalamaOzet.BestFitColumns();
        }
        /// <summary>
        /// Rebinds the BirimMaliyet grid after _dataBirimMaliyet is rebuilt, then fits the columns
        /// to the new values.
        /// </summary>
        void RefreshGridBirimMaliyet()
        {
            gridControlBirimMaliyet.DataSource = null;
            gridControlBirimMaliyet.DataSource = _dataBirimMaliyet;
            gridViewBirimMaliyet.BestFitColumns();
        }
        #region Events
        /// <summary>
        /// Opens the recipe list form as a separate, non-modal, maximized window. No data is passed
        /// to it, and this form's recipe list changes only on the next refresh.
        /// </summary>
        private void btnReceteListesi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frm341ReceteListesi frm = new frm341ReceteListesi();
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Opens the HareketliOrtalama form the same way. _dataHareketliOrtalamaOzet is not updated
        /// until the next refresh.
        /// </summary>
        private void btnHareketliOrtalamaEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                frm341HareketliOrtalama frm = new frm341HareketliOrtalama();
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Prepares the period editors and the three K column pickers. The date editor is
        /// restricted to month and year. Both it and the calendar start with no value, so the
        /// refresh's checks require an explicit choice.
        /// </summary>
        private void frm341UrunMaliyet_Load(object sender, EventArgs e)
        {
            // Year view with an MM.yyyy mask makes this editor pick a month. The refresh reads
            // only Year and Month from it.
            dtHareketliOrtalamaDonemi.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dtHareketliOrtalamaDonemi.Properties.ShowToday = false;
            dtHareketliOrtalamaDonemi.Properties.Mask.EditMask = "MM.yyyy";
            dtHareketliOrtalamaDonemi.Properties.DisplayFormat.FormatString = "MM.yyyy";
            dtHareketliOrtalamaDonemi.Properties.EditFormat.FormatString = "MM.yyyy";
            dtHareketliOrtalamaDonemi.Properties.Mask.UseMaskAsDisplayFormat=true;
            dtHareketliOrtalamaDonemi.EditValue = null;
            calendarControl1.EditValue = null;
            // The design button is hidden in the layout (Visibility Never) and is shown only for
            // the ADMIN user code.
            if (TeldaRia.Utilities.Oturum.o.session.userkod == "ADMIN")
            {
                btnDesign.Visibility = BarItemVisibility.Always;
            }
            // A failed column fetch only warns, and loading continues with ds.Data.
            var ds = _mdl_341.Get2BColumns();
            if (!ds.Success)
            {
                _tl.ShowWarningMessage(this, Text, ds.Message);
            }
            _data2BColumns = ds.Data;
            _dataK1Columns = new List<Column2B>();
            // Only names longer than two characters are kept, so the bare K1 column is never
            // offered for checking. Only names made of K1 followed by more characters appear.
            foreach (var item in _data2BColumns.Where(x => x.FieldName.StartsWith("K1") && x.FieldName.Length > 2))
            {
                _dataK1Columns.Add(item);
            }
            // ValueMember is FieldName, so each checked item's Value is the column name. The
            // refresh compares that name with the column names the query returned.
            checkedK1Columns.Properties.DataSource = _dataK1Columns;
            checkedK1Columns.Properties.DisplayMember = "Caption";
            checkedK1Columns.Properties.ValueMember = "FieldName";

            // Same filter for the K2 prefix; the K3 block below repeats it once more.
            _dataK2Columns = new List<Column2B>();
            foreach (var item in _data2BColumns.Where(x => x.FieldName.StartsWith("K2") && x.FieldName.Length > 2))
            {
                _dataK2Columns.Add(item);
            }
            checkedK2Columns.Properties.DataSource = _dataK2Columns;
            checkedK2Columns.Properties.DisplayMember = "Caption";
            checkedK2Columns.Properties.ValueMember = "FieldName";

            _dataK3Columns = new List<Column2B>();
            foreach (var item in _data2BColumns.Where(x => x.FieldName.StartsWith("K3") && x.FieldName.Length > 2))
            {
                _dataK3Columns.Add(item);
            }
            checkedK3Columns.Properties.DataSource = _dataK3Columns;
            checkedK3Columns.Properties.DisplayMember = "Caption";
            checkedK3Columns.Properties.ValueMember = "FieldName";
        }

        /// <summary>
        /// Main calculation. It checks the period choices, then builds the HareketliOrtalama
        /// summary up to the chosen month. Next it loads 2B rows for the selected years and months,
        /// builds the report table and the UrunMaliyet list, derives the pivot and BirimMaliyet
        /// lists, and reloads the recipes. A failed fetch shows a message and returns, so the grids
        /// after that step keep their previous contents.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Each selected range contributes only the year and month of its StartDate.
                var sc = calendarControl1.SelectedRanges;
                if (sc.Count == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Dönem Seçiniz!");
                    calendarControl1.Focus();
                    return;
                }
                // A year of 1900 or earlier is treated as no period chosen.
                if (Tools.getdate(dtHareketliOrtalamaDonemi.EditValue).Year <= 1900)
                {
                    _tl.ShowWarningMessage(this, Text, "Ortalama Hareket Dönemini Seçiniz!");
                    dtHareketliOrtalamaDonemi.Focus();
                    return;
                }
                // Years and months are collected as two separate distinct lists, not as pairs, and
                // passed to Get2BIsEmirleri that way. Picking March 2023 and January 2024 gives
                // years {2023, 2024} and months {3, 1}.
                var filtreYilList = new List<int>();
                var filtreAyList = new List<int>();
                lblSeciliDonemSayisi.Text = string.Empty;
                lblSeciliDonem.Text = string.Empty;
                var cs = string.Empty;
                var csTo = string.Empty;
                // The label uses the first range as the start and the last range as the end, in
                // collection order without sorting. With a single range only the start is set, so
                // the label shows one period without a dash.
                for (int i = 0; i < sc.Count; i++)
                {
                    var rsYil = sc[i].StartDate.Year;
                    var rsAy = sc[i].StartDate.Month;
                    if (i == 0)
                    {
                        cs = string.Format("{0} {1}", rsYil, Tools.AyIsmi(rsAy));
                    }
                    else if (i + 1 == sc.Count)
                    {
                        csTo = string.Format("{0} {1}", rsYil, Tools.AyIsmi(rsAy));
                    }
                    if (!filtreYilList.Contains(rsYil))
                    {
                        filtreYilList.Add(rsYil);
                    }
                    if (!filtreAyList.Contains(rsAy))
                    {
                        filtreAyList.Add(rsAy);
                    }
                }
                // The count label shows how many ranges were selected, which can differ from the
                // number of distinct years or months sent to the query.
                lblSeciliDonemSayisi.Text = sc.Count.ToString();
                if (string.IsNullOrEmpty(csTo))
                {
                    lblSeciliDonem.Text = cs ?? "";
                }
                else
                {
                    lblSeciliDonem.Text = cs + " - " + csTo;
                }

                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                _dataHareketliOrtalamaOzet = new List<HareketliOrtalamaOzet>();
                // All monthly rows are fetched; the period cutoff is applied in memory below.
                var sw = _mdl_341.GetHareketliOrtalamaAylik();
                if (!sw.Success)
                {
                    _tl.ShowErrorMessage(this, Text, sw.Message);
                    return;
                }
                var ds = sw.Data;
                var filtreYil = Tools.getdate(dtHareketliOrtalamaDonemi.EditValue).Year;
                var filtreAy = Tools.getdate(dtHareketliOrtalamaDonemi.EditValue).Month;
                // Keeps rows up to and including the chosen month. For 03.2024, rows from 12.2023
                // and 03.2024 stay and a row from 04.2024 is dropped.
                var hareketliOrtalamaOzet = ds.Where(x => x.Yil < filtreYil || (x.Yil == filtreYil && (x.Ay <= filtreAy))).ToList();

                // For each StokKodu, the row with the highest year and then the highest month
                // wins. A stock with rows for 11.2023 and 02.2024 under a 03.2024 cutoff reports
                // its 02.2024 KalanMiktar and BirimFiyatEURO.
                _dataHareketliOrtalamaOzet = hareketliOrtalamaOzet
                    .GroupBy(x => x.StokKodu)
                    .Select(grup =>
                    {
                        var son = grup
                            .OrderByDescending(x => x.Yil)
                            .ThenByDescending(x => x.Ay)
                            .First();
                        // The summary row copies the winning row's fields one by one into a new
                        // object, so later edits to this list do not touch the fetched data.
                        return new HareketliOrtalamaOzet
                        {
                            StokKodu = son.StokKodu,
                            StokIsmi = son.StokIsmi,
                            HamMalzemeKisaKod = son.HamMalzemeKisaKod,
                            KalanMiktar = son.KalanMiktar,
                            BirimFiyatEURO = son.BirimFiyatEURO,
                            Yil = son.Yil,
                            Ay = son.Ay,
                            Birim = son.Birim,
                            SatirNo = son.SatirNo,
                        };
                    })
                    .ToList();

                RefreshGridHareketliOrtalamaOzet();
                // The 2B query receives the distinct year and month lists. Its result is a table
                // whose columns must include every fixed field copied below, plus any K1, K2 and
                // K3 columns.
                var sw2 = _mdl_341.Get2BIsEmirleri(filtreYilList, filtreAyList);
                if (!sw2.Success)
                {
                    _tl.ShowErrorMessage(this, Text, sw2.Message);
                    return;
                }
                var ds2 = sw2.Data;

                // Column definitions are fetched again for this run. Here they only supply
                // captions for the K columns.
                var swColumns = _mdl_341.Get2BColumns();
                if (!swColumns.Success)
                {
                    _tl.ShowErrorMessage(this, Text, swColumns.Message);
                    return;
                }
                var columns = swColumns.Data;
                // Names of the columns the query actually returned. Only these decide which K
                // subcolumns the report table gets.
                var reportColumns = new List<string>();
                for (int i = 0; i < ds2.Columns.Count; i++)
                {
                    reportColumns.Add(ds2.Columns[i].ColumnName);
                }
                _dataUrunMaliyet = new List<UrunMaliyet>();

                // Report table with a fixed set of columns. Each copy in the row loop indexes the
                // query result by these names, so a column missing from the query result throws
                // and the refresh ends in the catch block.
                var dt = new DataTable();
                var dc = new DataColumn();

                // Each field gets its own DataColumn, because one column object can be added to
                // only one table.
                dc = new DataColumn();
                dc.DataType = typeof(Int32);
                dc.ColumnName = "SelectedYear";
                dc.Caption = "Yıl";
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(Int32);
                dc.ColumnName = "SelectedMonth";
                dc.Caption = "Ay";
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "UrunGrupKodu";
                // Header captions come from the Report2BColumnName constants; the two period
                // columns above use literal captions instead.
                dc.Caption = Report2BColumnName.UrunGrupKodu;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "StokKodu";
                dc.Caption = Report2BColumnName.StokKodu;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "StokAdi";
                dc.Caption = Report2BColumnName.StokAdi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "IsEmri";
                dc.Caption = Report2BColumnName.IsEmri;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "Miktar";
                dc.Caption = Report2BColumnName.Miktar;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "TamamlananMiktar";
                dc.Caption = Report2BColumnName.TamamlananMiktar;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(DateTime);
                dc.ColumnName = "AcilisTarihi";
                dc.Caption = Report2BColumnName.AcilisTarihi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(DateTime);
                dc.ColumnName = "KapanisTarihi";
                dc.Caption = Report2BColumnName.KapanisTarihi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "OperasyonSiraNo";
                dc.Caption = Report2BColumnName.OperasyonSiraNo;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "OperasyonKodu";
                dc.Caption = Report2BColumnName.OperasyonKodu;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "OperasyonAdi";
                dc.Caption = Report2BColumnName.OperasyonAdi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "OperasyonTekrarSayisi";
                dc.Caption = Report2BColumnName.OperasyonTekrarSayisi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "IsMerkezi";
                dc.Caption = Report2BColumnName.IsMerkezi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "SorMerKodu";
                dc.Caption = Report2BColumnName.SorMerKodu;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "SorMerAdi";
                dc.Caption = Report2BColumnName.SorMerAdi;
                dt.Columns.Add(dc);

                // These time columns are typed as text, so the numeric formatting pass after
                // binding leaves them unformatted and without footer sums.
                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "KurulumHazirlikSuresi";
                dc.Caption = Report2BColumnName.KurulumHazirlikSuresi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "DegiskenOperasyonSuresi";
                dc.Caption = Report2BColumnName.DegiskenOperasyonSuresi;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "BlokSurePlanlanan";
                dc.Caption = Report2BColumnName.BlokSurePlanlanan;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "BlokSureGerceklesen";
                dc.Caption = Report2BColumnName.BlokSureGerceklesen;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "BlokSureFormat";
                dc.Caption = Report2BColumnName.BlokSureFormat;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "BirimFiiliSure";
                dc.Caption = Report2BColumnName.BirimFiiliSure;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "BlokSureFiili";
                dc.Caption = Report2BColumnName.BlokSureFiili;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "BoyaKG";
                dc.Caption = Report2BColumnName.BoyaKG;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "TinerKG";
                dc.Caption = Report2BColumnName.TinerKG;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "BoyaMaliyet";
                dc.Caption = Report2BColumnName.BoyaMaliyet;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "TinerMaliyet";
                dc.Caption = Report2BColumnName.TinerMaliyet;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "BirimMaliyet";
                dc.Caption = Report2BColumnName.BirimMaliyet;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "UretimMiktari";
                dc.Caption = Report2BColumnName.UretimMiktari;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "YeniUretimMiktari";
                dc.Caption = Report2BColumnName.YeniUretimMiktari;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "ToplamMalzemeMaliyet";
                dc.Caption = Report2BColumnName.ToplamMalzemeMaliyet;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "GenelToplamMalzemeMaliyeti";
                dc.Caption = Report2BColumnName.GenelToplamMalzemeMaliyeti;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "IscilikBlokSaat";
                dc.Caption = Report2BColumnName.IscilikBlokSaat;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "TuketimKodu";
                dc.Caption = Report2BColumnName.TuketimKodu;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = "TuketimMiktari";
                dc.Caption = Report2BColumnName.TuketimMiktari;
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = typeof(string);
                dc.ColumnName = "HareketliOrtalamaBirimi";
                dc.Caption = Report2BColumnName.HareketliOrtalamaBirimi;
                dt.Columns.Add(dc);

                // FarkliBirim stays in the table but is hidden after binding, because
                // gridView2B_RowCellStyle reads it to color rows.
                dc = new DataColumn();
                dc.DataType = typeof(bool);
                dc.ColumnName = "FarkliBirim";
                dc.Caption = Report2BColumnName.FarkliBirim;
                dt.Columns.Add(dc);

                // K1 subcolumns returned by the query are added in name order, then the bare K1
                // column is appended last, so each group lists its subcolumns before the bare one.
                // A subcolumn without a matching definition keeps its field name as its caption.
                var K1 = "K1";
                foreach (var item in reportColumns.Where(x => x.Length > 2 && x.StartsWith(K1)).OrderBy(x => x))
                {
                    dc = new DataColumn();
                    dc.DataType = typeof(decimal);
                    dc.ColumnName = item;
                    var col = columns.Find(x => x.FieldName == item);
                    if (col != null)
                    {
                        dc.Caption = col.Caption;
                    }
                    dt.Columns.Add(dc);
                }
                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = K1;
                // The bare K1 column is added even if the query did not return one. In that case
                // the row loop never sets it, and it stays DBNull in every row.
                var col1 = columns.Find(x => x.FieldName == K1);
                if (col1 != null)
                {
                    dc.Caption = col1.Caption;
                }
                dt.Columns.Add(dc);


                // K2 and, below, K3 use the same layout: sorted subcolumns, then the bare column.
                var K2 = "K2";
                foreach (var item in reportColumns.Where(x => x.Length > 2 && x.StartsWith(K2)).OrderBy(x => x))
                {
                    dc = new DataColumn();
                    dc.DataType = typeof(decimal);
                    dc.ColumnName = item;
                    var col = columns.Find(x => x.FieldName == item);
                    if (col != null)
                    {
                        dc.Caption = col.Caption;
                    }
                    dt.Columns.Add(dc);
                }
                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = K2;
                var col2 = columns.Find(x => x.FieldName == K2);
                if (col2 != null)
                {
                    dc.Caption = col2.Caption;
                }
                dt.Columns.Add(dc);

                var K3 = "K3";
                foreach (var item in reportColumns.Where(x => x.Length > 2 && x.StartsWith(K3)).OrderBy(x => x))
                {
                    dc = new DataColumn();
                    dc.DataType = typeof(decimal);
                    dc.ColumnName = item;
                    var col = columns.Find(x => x.FieldName == item);
                    if (col != null)
                    {
                        dc.Caption = col.Caption;
                    }
                    dt.Columns.Add(dc);
                }
                dc = new DataColumn();
                dc.DataType = typeof(decimal);
                dc.ColumnName = K3;
                var col3 = columns.Find(x => x.FieldName == K3);
                if (col3 != null)
                {
                    dc.Caption = col3.Caption;
                }
                dt.Columns.Add(dc);

                // Copies each query row into the report table and builds the matching UrunMaliyet.
                // The row is added before its K values are set; that is allowed because a
                // DataRow's values can still change after it joins the table.
                for (int i = 0; i < ds2.Rows.Count; i++)
                {
                    var dr = dt.NewRow();

                    dr["SelectedYear"] = ds2.Rows[i]["SelectedYear"];
                    dr["SelectedMonth"] = ds2.Rows[i]["SelectedMonth"];
                    dr["UrunGrupKodu"] = ds2.Rows[i]["UrunGrupKodu"];
                    dr["StokKodu"] = ds2.Rows[i]["StokKodu"];
                    dr["StokAdi"] = ds2.Rows[i]["StokAdi"];
                    dr["IsEmri"] = ds2.Rows[i]["IsEmri"];
                    dr["Miktar"] = ds2.Rows[i]["Miktar"];
                    dr["TamamlananMiktar"] = ds2.Rows[i]["TamamlananMiktar"];
                    dr["AcilisTarihi"] = ds2.Rows[i]["AcilisTarihi"];
                    dr["KapanisTarihi"] = ds2.Rows[i]["KapanisTarihi"];
                    dr["OperasyonSiraNo"] = ds2.Rows[i]["OperasyonSiraNo"];
                    dr["OperasyonKodu"] = ds2.Rows[i]["OperasyonKodu"];
                    dr["OperasyonAdi"] = ds2.Rows[i]["OperasyonAdi"];
                    dr["OperasyonTekrarSayisi"] = ds2.Rows[i]["OperasyonTekrarSayisi"];
                    dr["IsMerkezi"] = ds2.Rows[i]["IsMerkezi"];
                    dr["SorMerKodu"] = ds2.Rows[i]["SorMerKodu"];
                    dr["SorMerAdi"] = ds2.Rows[i]["SorMerAdi"];
                    dr["KurulumHazirlikSuresi"] = ds2.Rows[i]["KurulumHazirlikSuresi"];
                    dr["DegiskenOperasyonSuresi"] = ds2.Rows[i]["DegiskenOperasyonSuresi"];
                    dr["BlokSurePlanlanan"] = ds2.Rows[i]["BlokSurePlanlanan"];
                    dr["BlokSureGerceklesen"] = ds2.Rows[i]["BlokSureGerceklesen"];
                    dr["BlokSureFormat"] = ds2.Rows[i]["BlokSureFormat"];
                    dr["BoyaKG"] = ds2.Rows[i]["BoyaKG"];
                    dr["TinerKG"] = ds2.Rows[i]["TinerKG"];
                    dr["BoyaMaliyet"] = ds2.Rows[i]["BoyaMaliyet"];
                    dr["TinerMaliyet"] = ds2.Rows[i]["TinerMaliyet"];
                    dr["BirimMaliyet"] = ds2.Rows[i]["BirimMaliyet"];
                    dr["UretimMiktari"] = ds2.Rows[i]["UretimMiktari"];
                    dr["YeniUretimMiktari"] = ds2.Rows[i]["YeniUretimMiktari"];
                    dr["ToplamMalzemeMaliyet"] = ds2.Rows[i]["ToplamMalzemeMaliyet"];
                    dr["GenelToplamMalzemeMaliyeti"] = ds2.Rows[i]["GenelToplamMalzemeMaliyeti"];
                    dr["IscilikBlokSaat"] = ds2.Rows[i]["IscilikBlokSaat"];
                    dr["TuketimKodu"] = ds2.Rows[i]["TuketimKodu"];
                    dr["TuketimMiktari"] = ds2.Rows[i]["TuketimMiktari"];
                    dr["HareketliOrtalamaBirimi"] = ds2.Rows[i]["HareketliOrtalamaBirimi"];
                    dr["FarkliBirim"] = ds2.Rows[i]["FarkliBirim"];
                    dr["BirimFiiliSure"] = ds2.Rows[i]["BirimFiiliSure"];
                    dr["BlokSureFiili"] = ds2.Rows[i]["BlokSureFiili"];
                    dt.Rows.Add(dr);

                    // Only the fields later used for grouping and totals are copied into
                    // UrunMaliyet; the K values are added in the loops below.
                    var um = new UrunMaliyet();
                    um.StokKodu = Tools.getstring(ds2.Rows[i]["StokKodu"]);
                    um.StokAdi = Tools.getstring(ds2.Rows[i]["StokAdi"]);
                    um.IsEmri = Tools.getstring(ds2.Rows[i]["IsEmri"]);
                    um.YeniUretimMiktari = Tools.getdeci(ds2.Rows[i]["YeniUretimMiktari"]);
                    um.GenelToplamMalzemeMaliyeti = Tools.getdeci(ds2.Rows[i]["GenelToplamMalzemeMaliyeti"]);

                    // This filter uses length two or more, so the bare K1 column is copied too and
                    // its value becomes K1Sabit. Each subcolumn checked in checkedK1Columns adds
                    // to K1Dinamik. With a bare K1 of 40 and checked subcolumns of 10 and 5,
                    // K1Sabit is 40 and K1Dinamik is 15.
                    foreach (var item in reportColumns.Where(x => x.Length >= 2 && x.StartsWith(K1)).OrderBy(x => x))
                    {
                        dr[item] = ds2.Rows[i][item];
                        if (item == K1)
                        {
                            um.K1Sabit = Tools.getdeci(ds2.Rows[i][item]);
                        }
                        // Checked states are read during this run, so changing the combo box later
                        // has no effect until the next refresh.
                        foreach (var newItem in checkedK1Columns.Properties.Items.Where(x => x.CheckState == CheckState.Checked))
                        {
                            if (Tools.getstring(newItem.Value) == item)
                            {
                                um.K1Dinamik += Tools.getdeci(ds2.Rows[i][item]);
                            }
                        }
                    }

                    // K2 and K3 repeat the same split into their Sabit and Dinamik fields.
                    foreach (var item in reportColumns.Where(x => x.Length >= 2 && x.StartsWith(K2)).OrderBy(x => x))
                    {
                        dr[item] = ds2.Rows[i][item];
                        if (item == K2)
                        {
                            um.K2Sabit = Tools.getdeci(ds2.Rows[i][item]);
                        }
                        foreach (var newItem in checkedK2Columns.Properties.Items.Where(x => x.CheckState == CheckState.Checked))
                        {
                            if (Tools.getstring(newItem.Value) == item)
                            {
                                um.K2Dinamik += Tools.getdeci(ds2.Rows[i][item]);
                            }
                        }
                    }

                    foreach (var item in reportColumns.Where(x => x.Length >= 2 && x.StartsWith(K3)).OrderBy(x => x))
                    {
                        dr[item] = ds2.Rows[i][item];
                        if (item == K3)
                        {
                            um.K3Sabit = Tools.getdeci(ds2.Rows[i][item]);
                        }
                        foreach (var newItem in checkedK3Columns.Properties.Items.Where(x => x.CheckState == CheckState.Checked))
                        {
                            if (Tools.getstring(newItem.Value) == item)
                            {
                                um.K3Dinamik += Tools.getdeci(ds2.Rows[i][item]);
                            }
                        }
                    }

                    _dataUrunMaliyet.Add(um);
                }
                // The grid takes its columns from this table. The formatting loop and the
                // FarkliBirim lookup below depend on those columns existing.
                gridControl2B.DataSource = null;
                gridControl2B.DataSource = dt;

                // Decimal, float and double columns get two decimals, a footer sum and a 90-pixel
                // width. The BestFitColumns call afterwards can still change that width.
                for (int i = 0; i < gridView2B.Columns.Count; i++)
                {
                    if (gridView2B.Columns[i].ColumnType == typeof(decimal)
                         || gridView2B.Columns[i].ColumnType == typeof(float)
                         || gridView2B.Columns[i].ColumnType == typeof(double))
                    {
                        gridView2B.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        gridView2B.Columns[i].DisplayFormat.FormatString = "N2";
                        gridView2B.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView2B.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                        gridView2B.Columns[i].Width = 90;
                    }
                }
                gridView2B.BestFitColumns();
                // VisibleIndex -1 hides the column but keeps it in Columns, so the row style
                // handler can still read its value.
                gridView2B.Columns["FarkliBirim"].VisibleIndex = -1;
                // One Pivot2B per StokKodu and StokAdi pair, ordered by code. K1Dinamik here also
                // includes the material cost. For example, rows with GenelToplamMalzemeMaliyeti
                // 100 and 50 and K1Dinamik 20 and 10 give 150 plus 30, so 180.
                var PivotDataSource = new List<Pivot2B>();
                foreach (var item in _dataUrunMaliyet.GroupBy(x => new { x.StokKodu, x.StokAdi })
                    .OrderBy(x => x.Key.StokKodu))
                {
                    var ob = new Pivot2B();
                    ob.StokKodu = item.Key.StokKodu;
                    ob.StokIsmi = item.Key.StokAdi;
                    ob.GenelToplamMalzemeMaliyeti = item.Sum(x => x.GenelToplamMalzemeMaliyeti);
                    ob.YeniUretimMiktariToplam = item.Sum(x => x.YeniUretimMiktari);
                    ob.K1Dinamik = item.Sum(x => x.K1Dinamik) + ob.GenelToplamMalzemeMaliyeti;
                    ob.K2Dinamik = item.Sum(x => x.K2Dinamik);
                    ob.K3Dinamik = item.Sum(x => x.K3Dinamik);
                    ob.K1Sabit = item.Sum(x => x.K1Sabit);
                    ob.K2Sabit = item.Sum(x => x.K2Sabit);
                    ob.K3Sabit = item.Sum(x => x.K3Sabit);
                    PivotDataSource.Add(ob);
                }
                gridControlPivot2B.DataSource = null;
                gridControlPivot2B.DataSource = PivotDataSource;
                for (int i = 0; i < gridViewPivot2B.Columns.Count; i++)
                {
                    if (gridViewPivot2B.Columns[i].ColumnType == typeof(decimal)
                         || gridViewPivot2B.Columns[i].ColumnType == typeof(float)
                         || gridViewPivot2B.Columns[i].ColumnType == typeof(double))
                    {
                        gridViewPivot2B.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewPivot2B.Columns[i].DisplayFormat.FormatString = "N2";
                        gridViewPivot2B.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewPivot2B.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                        gridViewPivot2B.Columns[i].Width = 90;
                    }
                }
                gridViewPivot2B.BestFitColumns();

                // Each group's totals are divided by its summed YeniUretimMiktari. With material
                // 300, K1Dinamik 60, K2Dinamik 45 and quantity 150, the results are
                // GenelToplamMalzemeMaliyeti 2, MalzemeHaricDegiskenDirektMaliyet 0.4, K2 0.3 and
                // K1Dinamik 360.
                _dataBirimMaliyet = new List<BirimMaliyet>();
                foreach (var itemGroup in _dataUrunMaliyet.GroupBy(x => new { x.StokKodu, x.StokAdi })
                    .OrderBy(x => x.Key.StokKodu))
                {
                    var ob = new BirimMaliyet();
                    ob.StokKodu = itemGroup.Key.StokKodu;
                    ob.StokIsmi = itemGroup.Key.StokAdi;

                    ob.ToplamYeniUretimMiktari = itemGroup.Sum(x => x.YeniUretimMiktari);
                    var total = itemGroup.Sum(x => x.GenelToplamMalzemeMaliyeti);
                    var SabitDirekt = itemGroup.Sum(x => x.K1Dinamik);
                    var K2Toplam = itemGroup.Sum(x => x.K2Dinamik);
                    var K3Toplam = itemGroup.Sum(x => x.K3Dinamik);
                    var totalBirim = 0M;
                    // With a total quantity of zero or less, no division is done. Only the code,
                    // name and quantity are set, so that stock's per-unit fields keep their
                    // defaults.
                    if (ob.ToplamYeniUretimMiktari > 0)
                    {
                        totalBirim = total / ob.ToplamYeniUretimMiktari;
                        ob.GenelToplamMalzemeMaliyeti = totalBirim;

                        ob.MalzemeHaricDegiskenDirektMaliyet = SabitDirekt / ob.ToplamYeniUretimMiktari;
                        ob.K2 = K2Toplam / ob.ToplamYeniUretimMiktari;
                        ob.K3 = K3Toplam / ob.ToplamYeniUretimMiktari;
                        // Unlike the per-unit fields above, these three keep group totals, and
                        // K1Dinamik adds the material total just as the pivot does.
                        ob.K1Dinamik = SabitDirekt + total;
                        ob.K2SDinamik = K2Toplam;
                        ob.K3Dinamik = K3Toplam;
                    }
                    _dataBirimMaliyet.Add(ob);
                }
                RefreshGridBirimMaliyet();
                // Recipes are fetched again on every refresh.
                _dataReceteList = new List<ReceteWithDetail>();
                var sw3 = _mdl_341.GetAllReceteWithDetails();
                if (!sw3.Success)
                {
                    _tl.ShowWarningMessage(this, Text, sw3.Message);
                    return;
                }
                _dataReceteList = sw3.Data;
                _dataSelectedRecete = new List<SelectedRecete>();
                // Every recipe enters the selection grid unchecked, so earlier selections are
                // cleared by a refresh.
                _dataSelectedRecete = _dataReceteList.Select(x => new SelectedRecete
                {
                    IsSelected = false,
                    StokIsmi = x.StokIsmi,
                    StokKodu = x.StokKodu,
                    StokTuru = x.StokTuru,
                    Versiyon = x.Versiyon,
                }).ToList();
                RefreshGridRecete();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Colors gridView2B data rows. A row turns Salmon when UretimMiktari differs from
        /// YeniUretimMiktari, and Yellow when FarkliBirim is true. Yellow is assigned last, so a
        /// row meeting both conditions shows Yellow. For example, 100 against 90 with FarkliBirim
        /// false gives Salmon.
        /// </summary>
        private void gridView2B_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Genel satırlar için (özet satırları hariç)
            if (e.RowHandle >= 0)
            {
                decimal uretimMiktari = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["UretimMiktari"]));
                decimal YeniUretimMiktari = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["YeniUretimMiktari"]));
                var fark = uretimMiktari - YeniUretimMiktari;
                var farkliBirim = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["FarkliBirim"]));
                if (fark != 0)
                {
                    e.Appearance.BackColor = Color.Salmon;
                }
                if (farkliBirim)
                {
                    e.Appearance.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Lets the user choose tabs of the 2B page and exports each chosen grid to its own
        /// temporary xlsx. Each file's first sheet is copied into one hidden spreadsheet workbook,
        /// with sheets named after the tab captions, and the merged file is saved where the user
        /// chooses.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The prompt's editor is a checked combo box of tab captions; a null result from
                // the input box ends the handler.
                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = Text;
                args.Prompt = "Aktarım Yapılacak Sayfaları Seçiniz";
                args.DefaultButtonIndex = 0;

                DevExpress.XtraEditors.CheckedComboBoxEdit editor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
                for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
                {
                    var s1 = xtraTabControl1.TabPages[i].Text;
                    if (s1 == "Birim Maliyet")
                        continue;
                    editor.Properties.Items.Add(s1);
                }
                args.Editor = editor;

                var result = DevExpress.XtraEditors.XtraInputBox.Show(args);
                if (result == null)
                {
                    return;
                }
                Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                Loading.Description("Excel Hazırlanıyor..");
                var s2 = tabpageHareketliOrtalama.Text;
                var destinationFileName2 = string.Empty;
                var s3 = tabpage2B.Text;
                var destinationFileName3 = string.Empty;
                var s4 = tabpage2BPivot.Text;
                var destinationFileName4 = string.Empty;
                var s5 = tabpageBirimMaliyetKirilimi.Text;
                var destinationFileName5 = string.Empty;


                // An unbound SpreadsheetControl provides the target workbook. Calibri 9 becomes
                // the default style before any sheet is filled.
                SpreadsheetControl unboundControl = new SpreadsheetControl();
                unboundControl.Visible = false;
                var book = unboundControl.Document;
                unboundControl.Document.Styles.DefaultStyle.Font.Name = "Calibri";
                unboundControl.Document.Styles.DefaultStyle.Font.Size = 9;
                Worksheet defaultSheet = unboundControl.Document.Worksheets.ActiveWorksheet;
                defaultSheet.ActiveView.ShowGridlines = false;

                // The checked value is read as a comma-separated caption list. It is split,
                // trimmed and stripped of blanks, so each remaining entry is one tab caption.
                List<string> tabPages = Tools.getstring(result)
                    .Split(',')
                    .Select(x => x.Trim())
                    .Where(x => !string.IsNullOrWhiteSpace(x))
                    .ToList();
                // If nothing is checked, the overlay is closed and no workbook is written.
                if (tabPages.Count == 0)
                {
                    Loading.Close();
                    return;
                }
                // The first chosen caption renames the default sheet and each other caption
                // becomes a new sheet. Every chosen tab therefore has a sheet with exactly its
                // caption when the loop below looks it up by name.
                defaultSheet.Name = tabPages[0];
                foreach (var tabPage in tabPages.Where(x => x != tabPages[0]))
                {
                    defaultSheet.Workbook.Worksheets.Add(tabPage);
                }
                // Each caption is compared with the tab texts to find its grid. A caption matching
                // none of them leaves its sheet empty.
                foreach (var tabPage in tabPages)
                {
                    if (tabPage == tabpageHareketliOrtalama.Text)
                    {
                        // The grid is exported to a uniquely named temporary file, and that file
                        // is loaded as a workbook for CopyFrom. The print options set here stay on
                        // the grid view after the export.
                        destinationFileName2 = TeldaRia.Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            SheetName = s2,
                            ShowGridLines= false,
                        };
                        gridViewHareketliOrtalamaOzet.OptionsPrint.PrintHorzLines = false;
                        gridViewHareketliOrtalamaOzet.OptionsPrint.PrintVertLines = false;
                        gridViewHareketliOrtalamaOzet.OptionsPrint.AutoWidth= false;
                        gridViewHareketliOrtalamaOzet.ExportToXlsx(destinationFileName2, options);
                        // The source workbook is disposed once its first sheet has been copied. If
                        // no file was written, the target sheet stays blank.
                        using (var srcBook = new Workbook())
                        {
                            if (File.Exists(destinationFileName2))
                            {
                                srcBook.LoadDocument(destinationFileName2);
                                book.Worksheets.ActiveWorksheet = book.Worksheets[s2];
                                book.Worksheets[s2].CopyFrom(srcBook.Worksheets[0]);
                            }
                        }
                    }
                    else if (tabPage == tabpage2B.Text)
                    {
                        // Same steps for the 2B grid. The pivot and BirimMaliyet blocks below
                        // differ only in the grid and the sheet name.
                        destinationFileName3 = TeldaRia.Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            SheetName = s3,
                            ShowGridLines = false,
                        };
                        gridView2B.OptionsPrint.PrintHorzLines = false;
                        gridView2B.OptionsPrint.PrintVertLines = false;
                        gridView2B.OptionsPrint.AutoWidth = false;
                        gridView2B.ExportToXlsx(destinationFileName3, options);
                        using (var srcBook = new Workbook())
                        {
                            if (File.Exists(destinationFileName3))
                            {
                                srcBook.LoadDocument(destinationFileName3);
                                book.Worksheets.ActiveWorksheet = book.Worksheets[s3];
                                book.Worksheets[s3].CopyFrom(srcBook.Worksheets[0]);
                            }
                        }
                    }
                    else if (tabPage == tabpage2BPivot.Text)
                    {
                        destinationFileName4 = TeldaRia.Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            SheetName = s4,
                            ShowGridLines = false,
                        };
                        gridViewPivot2B.OptionsPrint.PrintHorzLines = false;
                        gridViewPivot2B.OptionsPrint.PrintVertLines = false;
                        gridViewPivot2B.OptionsPrint.AutoWidth = false;
                        gridViewPivot2B.ExportToXlsx(destinationFileName4, options);
                        using (var srcBook = new Workbook())
                        {
                            if (File.Exists(destinationFileName4))
                            {
                                srcBook.LoadDocument(destinationFileName4);
                                book.Worksheets.ActiveWorksheet = book.Worksheets[s4];
                                book.Worksheets[s4].CopyFrom(srcBook.Worksheets[0]);
                            }
                        }
                    }
                    else if (tabPage == tabpageBirimMaliyetKirilimi.Text)
                    {
                        destinationFileName5 = TeldaRia.Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";
                        var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            SheetName = s5,
                            ShowGridLines = false,
                        };
                        gridViewBirimMaliyet.OptionsPrint.PrintHorzLines = false;
                        gridViewBirimMaliyet.OptionsPrint.PrintVertLines = false;
                        gridViewBirimMaliyet.OptionsPrint.AutoWidth = false;
                        gridViewBirimMaliyet.ExportToXlsx(destinationFileName5, options);
                        using (var srcBook = new Workbook())
                        {
                            if (File.Exists(destinationFileName5))
                            {
                                srcBook.LoadDocument(destinationFileName5);
                                book.Worksheets.ActiveWorksheet = book.Worksheets[s5];
                                book.Worksheets[s5].CopyFrom(srcBook.Worksheets[0]);
                            }
                        }
                    }
                }

                // The merged book is saved in xlsx format only when the save dialog returns OK.
                // Cancelling discards it.
                unboundControl.Visible = true;
                var sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xlsx";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    book.SaveDocument(sfd.FileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                    var res = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?"
                        , Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in the program associated
                        // with xlsx.
                        System.Diagnostics.Process.Start(sfd.FileName);
                    }
                }
                sfd.Dispose();

                Loading.Close();

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Builds the same DataSet as the cost calculation and passes it, with the menu number
        /// parsed from the form's Tag, to PrintFunctions.FormTasarla. It runs the same rate and
        /// selection checks as the calculation button.
        /// </summary>
        private void btnDesign_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // PostEditor commits a checkbox edit still open in the recipe grid, so a box the
                // user just ticked counts as IsSelected in the check below.
                gridViewRecete.PostEditor();
                // A rate of zero or less stops here. The rate is written to ReceteInfo and to
                // every report line.
                if (Tools.getdeci(clcKur.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Kur Bilgisini Griniz!");
                    return;
                }
                if (!_dataSelectedRecete.Any(x => x.IsSelected))
                {
                    _tl.ShowWarningMessage(this, Text, "Hesaplanacak Ürün Bulunamadı!!");
                    return;
                }
                PrintFunctions pf = new PrintFunctions();
                DataSet reportData = GetReceteReport();
                var result = pf.FormTasarla(TeldaRia.Utilities.Oturum.o, Tools.Tamsayi(Tag), "", reportData, this);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Builds the DataSet used by both BirimMaliyet buttons. The ReceteInfo table holds a
        /// single row with the rate, and the ReceteDetails table holds one line per detail of every
        /// selected recipe. Costs come from _dataHareketliOrtalamaOzet and _dataBirimMaliyet as the
        /// last refresh left them, so they follow that run's periods and checked K columns.
        /// </summary>
        DataSet GetReceteReport()
        {
            DataSet ds = new DataSet();

            var dtKur = new DataTable();
            dtKur.TableName = "ReceteInfo";
            var di = new DataColumn();
            di.DataType = typeof(decimal);
            di.ColumnName = "Kur";
            dtKur.Columns.Add(di);
            var dr = dtKur.NewRow();
            dr["Kur"] = Tools.getdeci(clcKur.EditValue);
            dtKur.Rows.Add(dr);
            ds.Tables.Add(dtKur);


            List<ReceteBirimMaliyet> datas = new List<ReceteBirimMaliyet>();
            foreach (var item in _dataSelectedRecete.Where(x => x.IsSelected))
            {
                // Several recipe entries can share a StokKodu and Versiyon; each match adds all of
                // its details.
                foreach (var dataRecete in _dataReceteList.Where(x => x.StokKodu == item.StokKodu && x.Versiyon == item.Versiyon))
                {
                    foreach (var detay in dataRecete.Details)
                    {
                        var line = new ReceteBirimMaliyet();
                        line.StokKodu = dataRecete.StokKodu;
                        line.StokAdi = dataRecete.StokIsmi;
                        line.Versiyon = dataRecete.Versiyon;
                        line.Kur = Tools.getdeci(clcKur.EditValue);
                        line.TuketimKodu = detay.TuketimKodu;
                        line.TuketimAdi = detay.TuketimIsmi;
                        line.TuketimMiktari = detay.TuketimMiktari;
                        line.Birim= detay.TuketimBirim1;
                        // Both cost fields start at zero, so a line with no lookup match is still
                        // reported, with zero cost.
                        line.BirimMalzemeMaliyeti = 0;
                        line.MalzemeHaricDegiskenDirektMaliyet = 0;
                        // Consumption codes starting with 30, 35, 40, 45 or 50 are priced from the
                        // HareketliOrtalama summary. The first three characters are cut off and
                        // the rest is matched to HamMalzemeKisaKod, so a code such as 30X1234
                        // looks up 1234. Any other code is priced from the BirimMaliyet list.
                        if (line.TuketimKodu.StartsWith("30") || line.TuketimKodu.StartsWith("35")
                            || line.TuketimKodu.StartsWith("40") || line.TuketimKodu.StartsWith("45")
                            || line.TuketimKodu.StartsWith("50"))
                        {
                            var stokKoduHamMalzeme = line.TuketimKodu.Substring(3);
                            // Find returns the first match, so duplicate short codes resolve to
                            // whichever stock comes first in the summary.
                            var hareketliOrtalama = _dataHareketliOrtalamaOzet.Find(x=>x.HamMalzemeKisaKod==stokKoduHamMalzeme);
                            if (hareketliOrtalama!=null)
                            {
                                line.BirimMalzemeMaliyeti = hareketliOrtalama.BirimFiyatEURO;
                            }
                        }
                        else
                        {
                            // BirimSabitDirekt and BirimEndirekt are set only on this branch, from
                            // the K2 and K3 per-unit values, so lines priced from the summary
                            // leave them at their defaults.
                            var birimMaliyet = _dataBirimMaliyet.Find(x => x.StokKodu == line.TuketimKodu);
                            if (birimMaliyet!=null)
                            {
                                line.BirimMalzemeMaliyeti = birimMaliyet.GenelToplamMalzemeMaliyeti;
                                line.MalzemeHaricDegiskenDirektMaliyet = birimMaliyet.MalzemeHaricDegiskenDirektMaliyet;
                                line.BirimSabitDirekt = birimMaliyet.K2;
                                line.BirimEndirekt = birimMaliyet.K3;
                            }
                        }
                        datas.Add(line);
                    }
                }
            }

            // The line list becomes a DataTable by serializing to JSON and reading it back with
            // Json.NET, which takes the column names from the serialized object properties.
            var details = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Tools.tojson(datas));
            details.TableName = "ReceteDetails";
            ds.Tables.Add(details);
            return ds;
        }

        /// <summary>
        /// Exports the recipe cost DataSet through the RECETEBIRIMMALIYET report to a temporary
        /// xlsx and shows it in spreadsheetControl1. There the ribbon's spreadsheet commands act on
        /// it. The checks match the design button, and this one also moves focus to the rate
        /// editor.
        /// </summary>
        private void btnMaliyetHesapla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewRecete.PostEditor();

                if (Tools.getdeci(clcKur.EditValue) <= 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Kur Bilgisini Griniz!");
                    clcKur.Focus();
                    return;
                }
                if (!_dataSelectedRecete.Any(x => x.IsSelected))
                {
                    _tl.ShowWarningMessage(this, Text, "Hesaplanacak Ürün Bulunamadı!!");
                    return;
                }
                var destinationFileName = string.Empty;

                // A GUID file name in the session's temporary folder keeps repeated runs from
                // overwriting each other.
                destinationFileName = TeldaRia.Utilities.Oturum.o.session.folderpath.TemporaryFolder + "\\" + Guid.NewGuid().ToString() + ".xlsx";

                Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                DataSet ds = GetReceteReport();

                ExportSettings es = new ExportSettings();
                es.menuno = Tools.Tamsayi(Tag);
                // ExportSettings receives the path as a folder plus a file name without extension.
                // The code then loads destinationFileName directly.
                es.filename = Path.GetFileNameWithoutExtension(destinationFileName);
                es.filepath = Path.GetDirectoryName(destinationFileName);
                es.repxformname = "RECETEBIRIMMALIYET";
                es.ds = ds;
                es.winform = this;
                es.FreezeRow = 0;
                es.openfile = false;
                es.FilterArea = "";
                ExportDocuments ed = new ExportDocuments();
                Loading.Close();
                var sonuc1 = ed.ExportExcelXLSX(es);
                // On a failed export, the exporter's message is shown and the spreadsheet keeps
                // its previous content.
                if (!sonuc1.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc1.Sonuc);
                    return;
                }

                // CreateNewDocument clears the previous result before the new file loads. The
                // temporary file is then deleted, and a failed delete is ignored because its
                // content is already in the control.
                spreadsheetControl1.CreateNewDocument();
                spreadsheetControl1.LoadDocument(destinationFileName);
                try
                {
                    File.Delete(destinationFileName);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Both content pages sit in a tab control with hidden headers, so this handler decides
        /// which one is visible. The 2B ribbon page shows the 2B page and the BirimMaliyet ribbon
        /// page shows the recipe and spreadsheet page; any other ribbon page changes nothing.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage == ribbonPage2B)
            {
                xtraTabPage2BMaliyet.PageVisible = true;
                xtraTabPageBirimMaliyet.PageVisible = false;
            }
            else if (ribbon.SelectedPage == ribbonPageBirimMaliyet)
            {
                xtraTabPage2BMaliyet.PageVisible = false;
                xtraTabPageBirimMaliyet.PageVisible = true;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container, which holds spreadsheetBarController1, before the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. A header-less tab control holds two pages. The
        /// first pairs a left panel (multi-select calendar, month editor, three K combo boxes) with
        /// a right tab control of four grids. The second splits a recipe group (rate editor and
        /// grid) from a spreadsheet. btnDesign starts hidden and the BirimMaliyet content page
        /// starts invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm341UrunMaliyet));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnHareketliOrtalamaEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceteListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.spreadsheetCommandBarButtonItem1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem6 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem9 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem10 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.spreadsheetCommandBarButtonItem11 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem();
            this.btnDesign = new DevExpress.XtraBars.BarButtonItem();
            this.btnMaliyetHesapla = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2B = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageBirimMaliyet = new DevExpress.XtraSpreadsheet.UI.FileRibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.commonRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.CommonRibbonPageGroup();
            this.ınfoRibbonPageGroup1 = new DevExpress.XtraSpreadsheet.UI.InfoRibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.checkedK3Columns = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedK2Columns = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedK1Columns = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSeciliDonem = new DevExpress.XtraEditors.LabelControl();
            this.lblSeciliDonemSayisi = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtHareketliOrtalamaDonemi = new DevExpress.XtraEditors.DateEdit();
            this.calendarControl1 = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabpageHareketliOrtalama = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlHareketliOrtalamaOzet = new DevExpress.XtraGrid.GridControl();
            this.gridViewHareketliOrtalamaOzet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabpage2B = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2B = new DevExpress.XtraGrid.GridControl();
            this.gridView2B = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabpage2BPivot = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPivot2B = new DevExpress.XtraGrid.GridControl();
            this.gridViewPivot2B = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabpageBirimMaliyetKirilimi = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBirimMaliyet = new DevExpress.XtraGrid.GridControl();
            this.gridViewBirimMaliyet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlReceteListesi = new DevExpress.XtraEditors.GroupControl();
            this.gridControlRecete = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecete = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.clcKur = new DevExpress.XtraEditors.CalcEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2BMaliyet = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBirimMaliyet = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.spreadsheetBarController1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedK3Columns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedK2Columns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedK1Columns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHareketliOrtalamaDonemi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHareketliOrtalamaDonemi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabpageHareketliOrtalama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHareketliOrtalamaOzet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareketliOrtalamaOzet)).BeginInit();
            this.tabpage2B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2B)).BeginInit();
            this.tabpage2BPivot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPivot2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPivot2B)).BeginInit();
            this.tabpageBirimMaliyetKirilimi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBirimMaliyet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBirimMaliyet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReceteListesi)).BeginInit();
            this.groupControlReceteListesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clcKur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage2BMaliyet.SuspendLayout();
            this.xtraTabPageBirimMaliyet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnHareketliOrtalamaEkle,
            this.btnReceteListesi,
            this.btnRefresh,
            this.spreadsheetCommandBarButtonItem1,
            this.spreadsheetCommandBarButtonItem2,
            this.spreadsheetCommandBarButtonItem3,
            this.spreadsheetCommandBarButtonItem4,
            this.spreadsheetCommandBarButtonItem5,
            this.spreadsheetCommandBarButtonItem6,
            this.spreadsheetCommandBarButtonItem7,
            this.spreadsheetCommandBarButtonItem8,
            this.spreadsheetCommandBarButtonItem9,
            this.spreadsheetCommandBarButtonItem10,
            this.spreadsheetCommandBarButtonItem11,
            this.btnDesign,
            this.btnMaliyetHesapla,
            this.btnxlsx});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 18;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2B,
            this.ribbonPageBirimMaliyet});
            this.ribbon.Size = new System.Drawing.Size(1492, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnHareketliOrtalamaEkle
            // 
            this.btnHareketliOrtalamaEkle.Caption = "Hareketli Ortalama Listesi";
            this.btnHareketliOrtalamaEkle.Id = 1;
            this.btnHareketliOrtalamaEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHareketliOrtalamaEkle.ImageOptions.SvgImage")));
            this.btnHareketliOrtalamaEkle.Name = "btnHareketliOrtalamaEkle";
            this.btnHareketliOrtalamaEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHareketliOrtalamaEkle_ItemClick);
            // 
            // btnReceteListesi
            // 
            this.btnReceteListesi.Caption = "Reçete Listesi";
            this.btnReceteListesi.Id = 2;
            this.btnReceteListesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReceteListesi.ImageOptions.SvgImage")));
            this.btnReceteListesi.Name = "btnReceteListesi";
            this.btnReceteListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReceteListesi_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // spreadsheetCommandBarButtonItem1
            // 
            this.spreadsheetCommandBarButtonItem1.CommandName = "FileNew";
            this.spreadsheetCommandBarButtonItem1.Id = 4;
            this.spreadsheetCommandBarButtonItem1.Name = "spreadsheetCommandBarButtonItem1";
            // 
            // spreadsheetCommandBarButtonItem2
            // 
            this.spreadsheetCommandBarButtonItem2.CommandName = "FileOpen";
            this.spreadsheetCommandBarButtonItem2.Id = 5;
            this.spreadsheetCommandBarButtonItem2.Name = "spreadsheetCommandBarButtonItem2";
            // 
            // spreadsheetCommandBarButtonItem3
            // 
            this.spreadsheetCommandBarButtonItem3.CommandName = "FileSave";
            this.spreadsheetCommandBarButtonItem3.Id = 6;
            this.spreadsheetCommandBarButtonItem3.Name = "spreadsheetCommandBarButtonItem3";
            // 
            // spreadsheetCommandBarButtonItem4
            // 
            this.spreadsheetCommandBarButtonItem4.CommandName = "FileSaveAs";
            this.spreadsheetCommandBarButtonItem4.Id = 7;
            this.spreadsheetCommandBarButtonItem4.Name = "spreadsheetCommandBarButtonItem4";
            // 
            // spreadsheetCommandBarButtonItem5
            // 
            this.spreadsheetCommandBarButtonItem5.CommandName = "FileQuickPrint";
            this.spreadsheetCommandBarButtonItem5.Id = 8;
            this.spreadsheetCommandBarButtonItem5.Name = "spreadsheetCommandBarButtonItem5";
            // 
            // spreadsheetCommandBarButtonItem6
            // 
            this.spreadsheetCommandBarButtonItem6.CommandName = "FilePrint";
            this.spreadsheetCommandBarButtonItem6.Id = 9;
            this.spreadsheetCommandBarButtonItem6.Name = "spreadsheetCommandBarButtonItem6";
            // 
            // spreadsheetCommandBarButtonItem7
            // 
            this.spreadsheetCommandBarButtonItem7.CommandName = "FilePrintPreview";
            this.spreadsheetCommandBarButtonItem7.Id = 10;
            this.spreadsheetCommandBarButtonItem7.Name = "spreadsheetCommandBarButtonItem7";
            // 
            // spreadsheetCommandBarButtonItem8
            // 
            this.spreadsheetCommandBarButtonItem8.CommandName = "FileUndo";
            this.spreadsheetCommandBarButtonItem8.Id = 11;
            this.spreadsheetCommandBarButtonItem8.Name = "spreadsheetCommandBarButtonItem8";
            // 
            // spreadsheetCommandBarButtonItem9
            // 
            this.spreadsheetCommandBarButtonItem9.CommandName = "FileRedo";
            this.spreadsheetCommandBarButtonItem9.Id = 12;
            this.spreadsheetCommandBarButtonItem9.Name = "spreadsheetCommandBarButtonItem9";
            // 
            // spreadsheetCommandBarButtonItem10
            // 
            this.spreadsheetCommandBarButtonItem10.CommandName = "FileEncrypt";
            this.spreadsheetCommandBarButtonItem10.Id = 13;
            this.spreadsheetCommandBarButtonItem10.Name = "spreadsheetCommandBarButtonItem10";
            // 
            // spreadsheetCommandBarButtonItem11
            // 
            this.spreadsheetCommandBarButtonItem11.CommandName = "FileShowDocumentProperties";
            this.spreadsheetCommandBarButtonItem11.Id = 14;
            this.spreadsheetCommandBarButtonItem11.Name = "spreadsheetCommandBarButtonItem11";
            // 
            // btnDesign
            // 
            this.btnDesign.Caption = "Tasarla";
            this.btnDesign.Id = 15;
            this.btnDesign.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDesign.ImageOptions.SvgImage")));
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDesign_ItemClick);
            // 
            // btnMaliyetHesapla
            // 
            this.btnMaliyetHesapla.Caption = "Birim Maliyet Hesapla";
            this.btnMaliyetHesapla.Id = 16;
            this.btnMaliyetHesapla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMaliyetHesapla.ImageOptions.SvgImage")));
            this.btnMaliyetHesapla.Name = "btnMaliyetHesapla";
            this.btnMaliyetHesapla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMaliyetHesapla_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar";
            this.btnxlsx.Id = 17;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // ribbonPage2B
            // 
            this.ribbonPage2B.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage2B.Name = "ribbonPage2B";
            this.ribbonPage2B.Text = "2B Maliyetler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnHareketliOrtalamaEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReceteListesi);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageBirimMaliyet
            // 
            this.ribbonPageBirimMaliyet.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.commonRibbonPageGroup1,
            this.ınfoRibbonPageGroup1});
            this.ribbonPageBirimMaliyet.Name = "ribbonPageBirimMaliyet";
            this.ribbonPageBirimMaliyet.Text = "Birim Maliyet";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMaliyetHesapla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDesign);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // commonRibbonPageGroup1
            // 
            this.commonRibbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem1);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem2);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem3);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem4);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem5);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem6);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem7);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem8);
            this.commonRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem9);
            this.commonRibbonPageGroup1.Name = "commonRibbonPageGroup1";
            // 
            // ınfoRibbonPageGroup1
            // 
            this.ınfoRibbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ınfoRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem10);
            this.ınfoRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem11);
            this.ınfoRibbonPageGroup1.Name = "ınfoRibbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 877);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1492, 36);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.labelControl6);
            this.panelControl.Controls.Add(this.labelControl5);
            this.panelControl.Controls.Add(this.labelControl4);
            this.panelControl.Controls.Add(this.checkedK3Columns);
            this.panelControl.Controls.Add(this.checkedK2Columns);
            this.panelControl.Controls.Add(this.checkedK1Columns);
            this.panelControl.Controls.Add(this.labelControl3);
            this.panelControl.Controls.Add(this.lblSeciliDonem);
            this.panelControl.Controls.Add(this.lblSeciliDonemSayisi);
            this.panelControl.Controls.Add(this.labelControl2);
            this.panelControl.Controls.Add(this.labelControl1);
            this.panelControl.Controls.Add(this.dtHareketliOrtalamaDonemi);
            this.panelControl.Controls.Add(this.calendarControl1);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(368, 644);
            this.panelControl.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 581);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 19);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "EnDirektler";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 524);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 19);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Sabit Direktler";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 467);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(129, 19);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Degişken Direktler";
            // 
            // checkedK3Columns
            // 
            this.checkedK3Columns.Location = new System.Drawing.Point(3, 606);
            this.checkedK3Columns.MenuManager = this.ribbon;
            this.checkedK3Columns.Name = "checkedK3Columns";
            this.checkedK3Columns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedK3Columns.Size = new System.Drawing.Size(360, 26);
            this.checkedK3Columns.TabIndex = 9;
            // 
            // checkedK2Columns
            // 
            this.checkedK2Columns.Location = new System.Drawing.Point(5, 549);
            this.checkedK2Columns.MenuManager = this.ribbon;
            this.checkedK2Columns.Name = "checkedK2Columns";
            this.checkedK2Columns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedK2Columns.Size = new System.Drawing.Size(358, 26);
            this.checkedK2Columns.TabIndex = 8;
            // 
            // checkedK1Columns
            // 
            this.checkedK1Columns.Location = new System.Drawing.Point(5, 492);
            this.checkedK1Columns.MenuManager = this.ribbon;
            this.checkedK1Columns.Name = "checkedK1Columns";
            this.checkedK1Columns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedK1Columns.Size = new System.Drawing.Size(358, 26);
            this.checkedK1Columns.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 435);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(149, 19);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Seçili Dönem Aralığı:";
            // 
            // lblSeciliDonem
            // 
            this.lblSeciliDonem.Location = new System.Drawing.Point(160, 435);
            this.lblSeciliDonem.Name = "lblSeciliDonem";
            this.lblSeciliDonem.Size = new System.Drawing.Size(0, 19);
            this.lblSeciliDonem.TabIndex = 5;
            // 
            // lblSeciliDonemSayisi
            // 
            this.lblSeciliDonemSayisi.Location = new System.Drawing.Point(160, 410);
            this.lblSeciliDonemSayisi.Name = "lblSeciliDonemSayisi";
            this.lblSeciliDonemSayisi.Size = new System.Drawing.Size(0, 19);
            this.lblSeciliDonemSayisi.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 410);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(143, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Seçili Dönem Sayısı:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 385);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(170, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Ortalama Hareket Tarihi";
            // 
            // dtHareketliOrtalamaDonemi
            // 
            this.dtHareketliOrtalamaDonemi.EditValue = null;
            this.dtHareketliOrtalamaDonemi.Location = new System.Drawing.Point(185, 381);
            this.dtHareketliOrtalamaDonemi.MenuManager = this.ribbon;
            this.dtHareketliOrtalamaDonemi.Name = "dtHareketliOrtalamaDonemi";
            this.dtHareketliOrtalamaDonemi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHareketliOrtalamaDonemi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHareketliOrtalamaDonemi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dtHareketliOrtalamaDonemi.Size = new System.Drawing.Size(178, 26);
            this.dtHareketliOrtalamaDonemi.TabIndex = 1;
            // 
            // calendarControl1
            // 
            this.calendarControl1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calendarControl1.DateTime = new System.DateTime(2025, 4, 24, 0, 0, 0, 0);
            this.calendarControl1.EditValue = new System.DateTime(2025, 4, 24, 0, 0, 0, 0);
            this.calendarControl1.Location = new System.Drawing.Point(5, 5);
            this.calendarControl1.Name = "calendarControl1";
            this.calendarControl1.SelectionMode = DevExpress.XtraEditors.Repository.CalendarSelectionMode.Multiple;
            this.calendarControl1.ShowClearButton = true;
            this.calendarControl1.Size = new System.Drawing.Size(358, 370);
            this.calendarControl1.SyncSelectionWithEditValue = false;
            this.calendarControl1.TabIndex = 0;
            this.calendarControl1.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(368, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabpageHareketliOrtalama;
            this.xtraTabControl1.Size = new System.Drawing.Size(1122, 644);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpageHareketliOrtalama,
            this.tabpage2B,
            this.tabpage2BPivot,
            this.tabpageBirimMaliyetKirilimi});
            // 
            // tabpageHareketliOrtalama
            // 
            this.tabpageHareketliOrtalama.Controls.Add(this.gridControlHareketliOrtalamaOzet);
            this.tabpageHareketliOrtalama.Name = "tabpageHareketliOrtalama";
            this.tabpageHareketliOrtalama.Size = new System.Drawing.Size(1120, 609);
            this.tabpageHareketliOrtalama.Text = "Hareketli Ortalama";
            // 
            // gridControlHareketliOrtalamaOzet
            // 
            this.gridControlHareketliOrtalamaOzet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlHareketliOrtalamaOzet.Location = new System.Drawing.Point(0, 0);
            this.gridControlHareketliOrtalamaOzet.MainView = this.gridViewHareketliOrtalamaOzet;
            this.gridControlHareketliOrtalamaOzet.MenuManager = this.ribbon;
            this.gridControlHareketliOrtalamaOzet.Name = "gridControlHareketliOrtalamaOzet";
            this.gridControlHareketliOrtalamaOzet.Size = new System.Drawing.Size(1120, 609);
            this.gridControlHareketliOrtalamaOzet.TabIndex = 0;
            this.gridControlHareketliOrtalamaOzet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHareketliOrtalamaOzet});
            // 
            // gridViewHareketliOrtalamaOzet
            // 
            this.gridViewHareketliOrtalamaOzet.GridControl = this.gridControlHareketliOrtalamaOzet;
            this.gridViewHareketliOrtalamaOzet.Name = "gridViewHareketliOrtalamaOzet";
            this.gridViewHareketliOrtalamaOzet.OptionsBehavior.Editable = false;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ColumnAutoWidth = false;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ShowAutoFilterRow = true;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ShowFooter = true;
            this.gridViewHareketliOrtalamaOzet.OptionsView.ShowGroupPanel = false;
            // 
            // tabpage2B
            // 
            this.tabpage2B.Controls.Add(this.gridControl2B);
            this.tabpage2B.Name = "tabpage2B";
            this.tabpage2B.Size = new System.Drawing.Size(1144, 609);
            this.tabpage2B.Text = "2B İş Emri Bazlı Maliyetler";
            // 
            // gridControl2B
            // 
            this.gridControl2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2B.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2B.Location = new System.Drawing.Point(0, 0);
            this.gridControl2B.MainView = this.gridView2B;
            this.gridControl2B.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2B.MenuManager = this.ribbon;
            this.gridControl2B.Name = "gridControl2B";
            this.gridControl2B.Size = new System.Drawing.Size(1144, 609);
            this.gridControl2B.TabIndex = 10;
            this.gridControl2B.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2B});
            // 
            // gridView2B
            // 
            this.gridView2B.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2B.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2B.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2B.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView2B.DetailHeight = 512;
            this.gridView2B.FixedLineWidth = 3;
            this.gridView2B.GridControl = this.gridControl2B;
            this.gridView2B.Name = "gridView2B";
            this.gridView2B.OptionsBehavior.Editable = false;
            this.gridView2B.OptionsView.ColumnAutoWidth = false;
            this.gridView2B.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2B.OptionsView.ShowAutoFilterRow = true;
            this.gridView2B.OptionsView.ShowFooter = true;
            this.gridView2B.OptionsView.ShowGroupPanel = false;
            this.gridView2B.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2B_RowCellStyle);
            // 
            // tabpage2BPivot
            // 
            this.tabpage2BPivot.Controls.Add(this.gridControlPivot2B);
            this.tabpage2BPivot.Name = "tabpage2BPivot";
            this.tabpage2BPivot.Size = new System.Drawing.Size(1144, 609);
            this.tabpage2BPivot.Text = "2B Birleşik Pivot";
            // 
            // gridControlPivot2B
            // 
            this.gridControlPivot2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPivot2B.Location = new System.Drawing.Point(0, 0);
            this.gridControlPivot2B.MainView = this.gridViewPivot2B;
            this.gridControlPivot2B.MenuManager = this.ribbon;
            this.gridControlPivot2B.Name = "gridControlPivot2B";
            this.gridControlPivot2B.Size = new System.Drawing.Size(1144, 609);
            this.gridControlPivot2B.TabIndex = 1;
            this.gridControlPivot2B.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPivot2B});
            // 
            // gridViewPivot2B
            // 
            this.gridViewPivot2B.GridControl = this.gridControlPivot2B;
            this.gridViewPivot2B.Name = "gridViewPivot2B";
            this.gridViewPivot2B.OptionsBehavior.Editable = false;
            this.gridViewPivot2B.OptionsView.ColumnAutoWidth = false;
            this.gridViewPivot2B.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPivot2B.OptionsView.ShowFooter = true;
            this.gridViewPivot2B.OptionsView.ShowGroupPanel = false;
            // 
            // tabpageBirimMaliyetKirilimi
            // 
            this.tabpageBirimMaliyetKirilimi.Controls.Add(this.gridControlBirimMaliyet);
            this.tabpageBirimMaliyetKirilimi.Name = "tabpageBirimMaliyetKirilimi";
            this.tabpageBirimMaliyetKirilimi.Size = new System.Drawing.Size(1144, 609);
            this.tabpageBirimMaliyetKirilimi.Text = "Birim Maliyet Kırılımı";
            // 
            // gridControlBirimMaliyet
            // 
            this.gridControlBirimMaliyet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBirimMaliyet.Location = new System.Drawing.Point(0, 0);
            this.gridControlBirimMaliyet.MainView = this.gridViewBirimMaliyet;
            this.gridControlBirimMaliyet.MenuManager = this.ribbon;
            this.gridControlBirimMaliyet.Name = "gridControlBirimMaliyet";
            this.gridControlBirimMaliyet.Size = new System.Drawing.Size(1144, 609);
            this.gridControlBirimMaliyet.TabIndex = 1;
            this.gridControlBirimMaliyet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBirimMaliyet});
            // 
            // gridViewBirimMaliyet
            // 
            this.gridViewBirimMaliyet.GridControl = this.gridControlBirimMaliyet;
            this.gridViewBirimMaliyet.Name = "gridViewBirimMaliyet";
            this.gridViewBirimMaliyet.OptionsBehavior.Editable = false;
            this.gridViewBirimMaliyet.OptionsView.ColumnAutoWidth = false;
            this.gridViewBirimMaliyet.OptionsView.ShowAutoFilterRow = true;
            this.gridViewBirimMaliyet.OptionsView.ShowFooter = true;
            this.gridViewBirimMaliyet.OptionsView.ShowGroupPanel = false;
            // 
            // groupControlReceteListesi
            // 
            this.groupControlReceteListesi.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupControlReceteListesi.AppearanceCaption.Options.UseFont = true;
            this.groupControlReceteListesi.Controls.Add(this.gridControlRecete);
            this.groupControlReceteListesi.Controls.Add(this.layoutControl1);
            this.groupControlReceteListesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlReceteListesi.Location = new System.Drawing.Point(0, 0);
            this.groupControlReceteListesi.Name = "groupControlReceteListesi";
            this.groupControlReceteListesi.Size = new System.Drawing.Size(600, 644);
            this.groupControlReceteListesi.TabIndex = 0;
            this.groupControlReceteListesi.Text = "REÇETE LİSTESİ";
            // 
            // gridControlRecete
            // 
            this.gridControlRecete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecete.Location = new System.Drawing.Point(2, 72);
            this.gridControlRecete.MainView = this.gridViewRecete;
            this.gridControlRecete.MenuManager = this.ribbon;
            this.gridControlRecete.Name = "gridControlRecete";
            this.gridControlRecete.Size = new System.Drawing.Size(596, 570);
            this.gridControlRecete.TabIndex = 11;
            this.gridControlRecete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecete});
            // 
            // gridViewRecete
            // 
            this.gridViewRecete.GridControl = this.gridControlRecete;
            this.gridViewRecete.Name = "gridViewRecete";
            this.gridViewRecete.OptionsView.ColumnAutoWidth = false;
            this.gridViewRecete.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecete.OptionsView.ShowFooter = true;
            this.gridViewRecete.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.clcKur);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 34);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(596, 38);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // clcKur
            // 
            this.clcKur.Location = new System.Drawing.Point(193, 4);
            this.clcKur.MenuManager = this.ribbon;
            this.clcKur.Name = "clcKur";
            this.clcKur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKur.Size = new System.Drawing.Size(96, 26);
            this.clcKur.StyleController = this.layoutControl1;
            this.clcKur.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(596, 38);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.clcKur;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(289, 34);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(289, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(289, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "ORTALAMA €/TL KURU =";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(186, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(289, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(303, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.Location = new System.Drawing.Point(0, 0);
            this.spreadsheetControl1.MenuManager = this.ribbon;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.spreadsheetControl1.Size = new System.Drawing.Size(875, 644);
            this.spreadsheetControl1.TabIndex = 0;
            this.spreadsheetControl1.Text = "spreadsheetControl1";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 231);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage2BMaliyet;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(1492, 646);
            this.xtraTabControl2.TabIndex = 10;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2BMaliyet,
            this.xtraTabPageBirimMaliyet});
            // 
            // xtraTabPage2BMaliyet
            // 
            this.xtraTabPage2BMaliyet.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage2BMaliyet.Controls.Add(this.panelControl);
            this.xtraTabPage2BMaliyet.Name = "xtraTabPage2BMaliyet";
            this.xtraTabPage2BMaliyet.Size = new System.Drawing.Size(1490, 644);
            this.xtraTabPage2BMaliyet.Text = "2B Maliyetler";
            // 
            // xtraTabPageBirimMaliyet
            // 
            this.xtraTabPageBirimMaliyet.Controls.Add(this.splitContainerControl2);
            this.xtraTabPageBirimMaliyet.Name = "xtraTabPageBirimMaliyet";
            this.xtraTabPageBirimMaliyet.PageVisible = false;
            this.xtraTabPageBirimMaliyet.Size = new System.Drawing.Size(1490, 644);
            this.xtraTabPageBirimMaliyet.Text = "Birim Maliyet";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControlReceteListesi);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.spreadsheetControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1490, 644);
            this.splitContainerControl2.SplitterPosition = 600;
            this.splitContainerControl2.TabIndex = 1;
            // 
            // spreadsheetBarController1
            // 
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem1);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem2);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem3);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem4);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem5);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem6);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem7);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem8);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem9);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem10);
            this.spreadsheetBarController1.BarItems.Add(this.spreadsheetCommandBarButtonItem11);
            this.spreadsheetBarController1.Control = this.spreadsheetControl1;
            // 
            // frm341UrunMaliyet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1492, 913);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm341UrunMaliyet";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm341UrunMaliyet";
            this.Load += new System.EventHandler(this.frm341UrunMaliyet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedK3Columns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedK2Columns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedK1Columns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHareketliOrtalamaDonemi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHareketliOrtalamaDonemi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabpageHareketliOrtalama.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHareketliOrtalamaOzet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareketliOrtalamaOzet)).EndInit();
            this.tabpage2B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2B)).EndInit();
            this.tabpage2BPivot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPivot2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPivot2B)).EndInit();
            this.tabpageBirimMaliyetKirilimi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBirimMaliyet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBirimMaliyet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReceteListesi)).EndInit();
            this.groupControlReceteListesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clcKur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage2BMaliyet.ResumeLayout(false);
            this.xtraTabPageBirimMaliyet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2B;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnHareketliOrtalamaEkle;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraBars.BarButtonItem btnReceteListesi;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabpageHareketliOrtalama;
        private DevExpress.XtraTab.XtraTabPage tabpage2B;
        private DevExpress.XtraTab.XtraTabPage tabpage2BPivot;
        private DevExpress.XtraTab.XtraTabPage tabpageBirimMaliyetKirilimi;
        private DevExpress.XtraGrid.GridControl gridControlHareketliOrtalamaOzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHareketliOrtalamaOzet;
        private DevExpress.XtraGrid.GridControl gridControlPivot2B;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPivot2B;
        private DevExpress.XtraGrid.GridControl gridControlBirimMaliyet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBirimMaliyet;
        /// <summary>
        /// Shows the exported recipe cost workbook; spreadsheetBarController1 binds the ribbon's
        /// file commands to it.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
        private DevExpress.XtraEditors.GroupControl groupControlReceteListesi;
        private DevExpress.XtraGrid.GridControl gridControlRecete;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecete;
        /// <summary>
        /// Multiple selection in year view, with SyncSelectionWithEditValue off. The refresh reads
        /// the periods from SelectedRanges, not from EditValue.
        /// </summary>
        private DevExpress.XtraEditors.Controls.CalendarControl calendarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Cutoff month for the HareketliOrtalama summary; only its Year and Month are read.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtHareketliOrtalamaDonemi;
        private DevExpress.XtraGrid.GridControl gridControl2B;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2B;
        /// <summary>
        /// Header-less tab control; ribbon_SelectedPageChanged decides which of its two pages is
        /// visible.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2BMaliyet;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBirimMaliyet;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Rate editor labelled ORTALAMA €/TL KURU. It must be above zero before either
        /// BirimMaliyet button proceeds, and its value is copied into every recipe line.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit clcKur;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem1;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem2;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem3;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem4;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem5;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem6;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem7;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem8;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem9;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem10;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandBarButtonItem spreadsheetCommandBarButtonItem11;
        private DevExpress.XtraBars.BarButtonItem btnDesign;
        private DevExpress.XtraBars.BarButtonItem btnMaliyetHesapla;
        private DevExpress.XtraSpreadsheet.UI.FileRibbonPage ribbonPageBirimMaliyet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraSpreadsheet.UI.CommonRibbonPageGroup commonRibbonPageGroup1;
        private DevExpress.XtraSpreadsheet.UI.InfoRibbonPageGroup ınfoRibbonPageGroup1;
        private DevExpress.XtraSpreadsheet.UI.SpreadsheetBarController spreadsheetBarController1;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraEditors.LabelControl lblSeciliDonemSayisi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblSeciliDonem;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Lists K1 subcolumns by Caption with FieldName as Value. The checked ones are summed into
        /// K1Dinamik at refresh time, and the K2 and K3 boxes work the same way.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedK1Columns;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedK3Columns;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedK2Columns;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Container released in Dispose; spreadsheetBarController1 is registered in it when it is
        /// constructed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }

}
