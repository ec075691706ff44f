/*
 * Loads a semicolon-separated recipe file into a grid and saves it as a bulk insert.
 * `btnCSVImport_ItemClick` calls `ReadCsvToDataTable` to map columns by position into a typed
 * `DataTable`, and turns that table into `ReceteImport` objects through JSON. It then replaces
 * `_dataReceteImport` and rebinds the grid. `btnKaydet_ItemClick` reads the same list and builds
 * two tables: one row per distinct stock item, and one row per imported line. It passes both to
 * `ReceteBulkInsert`, then sets `DocumentSaved` and closes the form once the insert succeeds. The
 * list is the only state the two buttons share, so saving only sees what the last import produced.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ReelClassLibrary;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZallaNix;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public partial class frm341ReceteExcelImport : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Holds the rows shown in the grid and later saved. Importing replaces this reference
        /// rather than clearing it, which is why `RefreshGrid` has to rebind.
        /// </summary>
        List<mdl_341.ReceteImport> _dataReceteImport;
        mdl_341 _mdl;
        public frm341ReceteExcelImport()
        {
            // `InitializeComponent` must run first, because every grid and label used below is
            // created there.
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new mdl_341(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _dataReceteImport = new List<mdl_341.ReceteImport>();
            // Binding the empty list lets `PopulateColumns` build one grid column per
            // `ReceteImport` property even before any file is loaded.
            gridControlReceteImport.DataSource = _dataReceteImport;
            gridViewReceteImport.PopulateColumns();
            gridViewReceteImport.BestFitColumns();

            lblToplamSure.Caption = string.Empty;
            // The footer under `StokKodu` counts rows; this relies on `PopulateColumns` having
            // created a column with exactly that name, otherwise the indexer returns null and the
            // constructor throws.
            gridViewReceteImport.Columns["StokKodu"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridViewReceteImport.Columns["StokKodu"].SummaryItem.DisplayFormat = "{0:n0}";

        }

        private void frm341ReceteExcelImport_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Resetting to null before assigning forces the grid to rebind. Without it, a list swapped
        /// in by the import could leave the grid showing the old rows.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlReceteImport.DataSource = null;
            gridControlReceteImport.DataSource = _dataReceteImport;
            gridViewReceteImport.BestFitColumns();
        }

        /// <summary>
        /// Public flag a caller can read after the form closes. It becomes true only after a
        /// successful bulk insert, and is reset to false at the start of every save attempt.
        /// </summary>
        public bool DocumentSaved = false;

        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Saving with nothing imported stops here with a warning, so no empty tables reach
                // the insert.
                if(_dataReceteImport.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kayıt Edilecek Veri Bulunmamaktadır!");
                    return;
                }

                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();

                DocumentSaved = false;
                Loading.ShowSavingMessage(TeldaRia.Utilities.Oturum.o, this);

                DataTable _receteDT = new DataTable();
                _receteDT.Columns.Add("Id", typeof(Guid));
                _receteDT.Columns.Add("StokTuru", typeof(string));
                _receteDT.Columns.Add("StokKodu", typeof(string));
                _receteDT.Columns.Add("StokIsmi", typeof(string));
                _receteDT.Columns.Add("Versiyon", typeof(string));
                _receteDT.Columns.Add("CreatedBy", typeof(Int32));
                _receteDT.Columns.Add("CreatedDate", typeof(DateTime));

                // Rows sharing the same `StokTuru`, `StokKodu` and `StokIsmi` collapse into one
                // recipe header. For example, five imported lines covering two products give two
                // rows here and five rows in `_receteReferansDT`.
                var _groupByReceteInformation = _dataReceteImport.GroupBy(x => new { x.StokTuru, x.StokKodu, x.StokIsmi });

                foreach (var item in _groupByReceteInformation)
                {
                    var _receteRow = _receteDT.NewRow();
                    // Each header gets its own new Guid. The line rows below get separate Guids,
                    // so these two tables share only the stock fields and the empty version
                    // string, not an Id.
                    _receteRow["Id"] = Guid.NewGuid();
                    _receteRow["StokTuru"] = item.Key.StokTuru;
                    _receteRow["StokKodu"] = item.Key.StokKodu;
                    _receteRow["StokIsmi"] = item.Key.StokIsmi;
                    // `Versiyon` is always written as an empty string in both tables.
                    _receteRow["Versiyon"] = string.Empty;
                    // `CreatedBy` and `CreatedDate` come from the current session user and the
                    // local clock. Every header in one save shares the same user, but the
                    // timestamp is taken per row.
                    _receteRow["CreatedBy"] = TeldaRia.Utilities.Oturum.o.session.userid;
                    _receteRow["CreatedDate"] = DateTime.Now;
                    _receteDT.Rows.Add(_receteRow);
                }

                DataTable _receteReferansDT = new DataTable();
                _receteReferansDT.Columns.Add("Id", typeof(Guid));
                _receteReferansDT.Columns.Add("StokTuru", typeof(string));
                _receteReferansDT.Columns.Add("StokKodu", typeof(string));
                _receteReferansDT.Columns.Add("StokIsmi", typeof(string));
                _receteReferansDT.Columns.Add("Versiyon", typeof(string));
                _receteReferansDT.Columns.Add("TuketimTuru", typeof(string));
                _receteReferansDT.Columns.Add("TuketimKodu", typeof(string));
                _receteReferansDT.Columns.Add("TuketimIsmi", typeof(string));
                _receteReferansDT.Columns.Add("TuketimMiktari", typeof(decimal));
                _receteReferansDT.Columns.Add("TuketimBirim1", typeof(string));
                _receteReferansDT.Columns.Add("TuketimBirim2", typeof(string));
                _receteReferansDT.Columns.Add("TuketimHammaddeTuru", typeof(string));
                _receteReferansDT.Columns.Add("TuketiminHammaddeKodu", typeof(string));
                _receteReferansDT.Columns.Add("HammaddeIsim", typeof(string));
                _receteReferansDT.Columns.Add("HammaddeTuketimMiktari", typeof(decimal));
                _receteReferansDT.Columns.Add("HammaddeBirim1", typeof(string));
                _receteReferansDT.Columns.Add("HammaddeBirim2", typeof(string));
                _receteReferansDT.Columns.Add("OperasyonSonDegisiklikTarihi", typeof(DateTime));

                // One line row per imported record, ungrouped, so duplicate lines in the file are
                // inserted as duplicate rows.
                foreach (var item in _dataReceteImport)
                {
                    var _receteReferansRow = _receteReferansDT.NewRow();
                    _receteReferansRow["Id"] = Guid.NewGuid();
                    _receteReferansRow["StokTuru"] = item.StokTuru;
                    _receteReferansRow["StokKodu"] = item.StokKodu;
                    _receteReferansRow["StokIsmi"] = item.StokIsmi;
                    _receteReferansRow["Versiyon"] = string.Empty;
                    _receteReferansRow["TuketimTuru"] = item.TuketimTuru;
                    _receteReferansRow["TuketimKodu"] = item.TuketimKodu;
                    _receteReferansRow["TuketimIsmi"] = item.TuketimIsmi;
                    _receteReferansRow["TuketimMiktari"] = item.TuketimMiktari;
                    _receteReferansRow["TuketimBirim1"] = item.TuketimBirim1;
                    _receteReferansRow["TuketimBirim2"] = item.TuketimBirim2;
                    _receteReferansRow["TuketimHammaddeTuru"] = item.TuketimHammaddeTuru;
                    _receteReferansRow["TuketiminHammaddeKodu"] = item.TuketiminHammaddeKodu;
                    _receteReferansRow["HammaddeIsim"] = item.HammaddeIsim;
                    _receteReferansRow["HammaddeTuketimMiktari"] = item.HammaddeTuketimMiktari;
                    _receteReferansRow["HammaddeBirim1"] = item.HammaddeBirim1;
                    _receteReferansRow["HammaddeBirim2"] = item.HammaddeBirim2;
                    _receteReferansRow["OperasyonSonDegisiklikTarihi"] = item.OperasyonSonDegisiklikTarihi;
                    _receteReferansDT.Rows.Add(_receteReferansRow);
                }

                // Both tables go in a single call. A result with `Basarili` false shows `Sonuc` as
                // a warning and returns, leaving the form open and the button enabled for another
                // try.
                var _Question = _mdl.ReceteBulkInsert(_receteDT, _receteReferansDT);
                if (!_Question.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, _Question.Sonuc);
                    return;
                }

                stopwatch.Stop();
                // Milliseconds times 0.001 gives seconds, computed in decimal; for example, 1234
                // ms becomes 1.234 and is shown as 1.23 under N2 in the current culture. The time
                // covers table building and the insert.
                lblToplamSure.Caption = "Kaydetme Süresi: " + ((decimal)stopwatch.ElapsedMilliseconds * (decimal)0.001).ToString("N2") + " sn";

                // Disabling the button before closing blocks a second click from inserting the
                // same data again.
                btnKaydet.Enabled = false;
                this.DocumentSaved = true;
                _tl.ShowAddMessage(this, this.Text, 0);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception re-enables saving so the user can retry after the error message.
                btnKaydet.Enabled = true;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }


        private void btnCSVImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    // Only one file can be chosen, so the `FileNames` loop below runs once; it
                    // still appends every file's rows to the fresh list.
                    dialog.Multiselect = false;
                    dialog.Filter = "CSV files (*.csv)|*.csv";
                    dialog.Title = "CSV Dosyası Seçiniz!";

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                        // A new list is created instead of clearing the old one, so a second
                        // import fully replaces the first. `RefreshGrid` then binds the grid to
                        // this new reference.
                        _dataReceteImport = new List<mdl_341.ReceteImport>();
                        Stopwatch stopwatch = new Stopwatch();
                        stopwatch.Start();
                        foreach (var file in dialog.FileNames)
                        {
                            var data = ReadCsvToDataTable(file);
                            // The typed table is serialized to JSON and deserialized into
                            // `ReceteImport` objects, so the table's column names must match that
                            // class's property names for the values to land.
                            var jsonList = JsonConvert.DeserializeObject<List<mdl_341.ReceteImport>>(TeldaRia.Tools.tojson(data));
                            _dataReceteImport.AddRange(jsonList);
                        }

                        stopwatch.Stop();
                        lblToplamSure.Caption = "Dosya Okuma Süresi: " + ((decimal)stopwatch.ElapsedMilliseconds * (decimal)0.001).ToString("N2") + " sn";

                        RefreshGrid();
                        _tl.ShowInformationMessage(this, this.Text, "CSV dosyaları başarıyla yüklendi!");
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Builds a table whose columns are fixed by position, not by header text. The first
        /// non-blank line only decides how many of the 16 known columns exist. Later lines become
        /// rows whose fields are converted to each column's type when added.
        /// </summary>
        private DataTable ReadCsvToDataTable(string filePath)
        {
            DataTable dt = new DataTable();

            try
            {
                // `StreamReader` is opened with its default encoding detection; the file is read
                // line by line until the end of the stream.
                using (var sr = new StreamReader(filePath))
                {
                    bool isFirstLine = true;

                    while (!sr.EndOfStream)
                    {
                        var line = sr.ReadLine();
                        // Blank or whitespace-only lines are skipped everywhere, including before
                        // the header, so a leading empty line does not count as the header.
                        if (string.IsNullOrWhiteSpace(line))
                            continue;

                        // Fields are split on semicolons only. Quoted fields are not handled, so a
                        // semicolon inside a value shifts every later column.
                        var values = line.Split(';');

                        // The header's text is ignored; only its field count matters. A header
                        // with 10 fields creates just the first 10 columns.
                        if (isFirstLine)
                        {
                            int index = 0;
                            foreach (var value in values)
                            {
                                string columnName = string.Empty;
                                switch (index)
                                {
                                    case 0:
                                        columnName = "StokTuru";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 1:
                                        columnName = "StokKodu";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 2:
                                        columnName = "StokIsmi";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 3:
                                        columnName = "TuketimTuru";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 4:
                                        columnName = "TuketimKodu";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 5:
                                        columnName = "TuketimIsmi";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 6:
                                        columnName = "TuketimMiktari";
                                        // The two quantity columns are typed decimal and the last
                                        // column is DateTime. Text in those positions is converted
                                        // when the row is added, and text that can't be converted
                                        // throws.
                                        dt.Columns.Add(columnName, typeof(decimal));
                                        break;
                                    case 7:
                                        columnName = "TuketimBirim1";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 8:
                                        columnName = "TuketimBirim2";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 9:
                                        columnName = "TuketimHammaddeTuru";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 10:
                                        columnName = "TuketiminHammaddeKodu";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 11:
                                        columnName = "HammaddeIsim";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 12:
                                        columnName = "HammaddeTuketimMiktari";
                                        dt.Columns.Add(columnName, typeof(decimal));
                                        break;
                                    case 13:
                                        columnName = "HammaddeBirim1";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 14:
                                        columnName = "HammaddeBirim2";
                                        dt.Columns.Add(columnName, typeof(string));
                                        break;
                                    case 15:
                                        columnName = "OperasyonSonDegisiklikTarihi";
                                        dt.Columns.Add(columnName, typeof(DateTime));
                                        break;
                                    // Header fields beyond the sixteenth add no column, so a data
                                    // line with more fields than columns makes `Rows.Add` throw.
                                    default:
                                        break;
                                }
                                index++;
                            }
                            isFirstLine = false;
                        }
                        else
                        {
                            // Lines with an empty second field (`StokKodu`) are dropped. A data
                            // line with no semicolon has no second field, so indexing it throws
                            // and ends the read.
                            if (!string.IsNullOrEmpty(values[1]))
                            {
                                dt.Rows.Add(values);
                            }
                        }
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // Any read or conversion error shows the exception text and returns null instead
                // of a partial table. The caller then passes that null on to its JSON step.
                return null;
            }
        }

    }
}
