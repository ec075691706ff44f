/*
 * Imports fuel, Adblue and HGS transaction spreadsheets, each paired with the supplier's e-invoice
 * XML, and shows the parsed lines in a grid before they are saved through _mdl. On each page the
 * user first picks the XML, which fills the tax number, name, date and invoice number. The tax
 * number then picks the sheet template used by that page's "Dosya Seç" handler, which rebuilds the
 * page's list field and rebinds its grid. The save handlers check the header fields and pass the
 * list to Kaydet or HGSKaydet. The last page lists saved records for a date range, changes a
 * plate, exports to Excel and keeps a per-user grid layout. The ribbon page chosen decides which
 * tab is shown, and all pages share the one template field.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using BririLix.SharedForms;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.TMS.Operasyonlar;
using Reel.Infrastructure.UblTrServices;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace BririLix.API.TMS.Operasyonlar
{
    public partial class frm_306List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Degiskenler
        /// <summary>
        /// Set in Load when a saved layout file exists for gridViewList. While it is true,
        /// RefreshGridList skips BestFitColumns so the restored column widths stay as saved.
        /// </summary>
        bool _isLayoutGridViewListExist = false;
        Sistem.Tools _tl;
        /// <summary>
        /// Data model used for every save, list and plate update on this form. It is built once in
        /// the constructor from the current session.
        /// </summary>
        mdl_306_AkaryakitFiyatYukleme _mdl;
        /// <summary>
        /// Used only in Load to read this menu's parameters.
        /// </summary>
        public mdlparametreler _mdlparametreler;

        /// <summary>
        /// Rows parsed for the fuel page. Each import or clear replaces this with a new list
        /// instance, so RefreshGrid must run afterwards to point gridControl at the new object.
        /// </summary>
        List<mdl_306_AkaryakitFiyatYukleme.Line> _dataSource;
        /// <summary>
        /// Rows parsed for the Adblue page. It uses the same Line type as fuel and is rebound by
        /// RefreshGridAdblue.
        /// </summary>
        List<mdl_306_AkaryakitFiyatYukleme.Line> _dataSourceAdblue;
        /// <summary>
        /// HGS rows after grouping by plate and VAT rate, plus any service-fee rows added on
        /// import.
        /// </summary>
        List<mdl_306_AkaryakitFiyatYukleme.HGS> _dataSourceHGS;
        /// <summary>
        /// Result of the last "Listele" call, deserialized from the model's JSON reply.
        /// </summary>
        List<mdl_306_AkaryakitFiyatYukleme.List> _dataSourceList;

        /// <summary>
        /// Shared by all three import pages. Each "Dosya Seç" handler overwrites it from its own
        /// tax number, and both Kaydet handlers pass it on. The value saved is therefore the one
        /// set by the most recent file pick on any page.
        /// </summary>
        mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon _akaryakitSablon;
        Params p = new Params();

        /// <summary>
        /// Filled in Load from menu parameter 20313 and copied into DiscountRate on every fuel
        /// line. Adblue lines use 0 instead. It stays 0 if the parameter is missing.
        /// </summary>
        decimal IskontoOrani = 0;

        /// <summary>
        /// Fixed menu number used only to build the layout file name. Load reads parameters with
        /// the number taken from Tag instead.
        /// </summary>
        int _menuNo = 306;
        UblTrService _ublTrService;
        #endregion

        /// <summary>
        /// Builds the services and the model, then binds each grid to an empty list. Binding while
        /// the list is empty still lets PopulateColumns create columns from the list's element
        /// type.
        /// </summary>
        public frm_306List()
        {
            InitializeComponent();
            // Turns off F10 opening the ribbon's menu.
            ribbon.Manager.UseF10KeyForMenu = false;

            _akaryakitSablon = default(mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon);

            _tl = new Sistem.Tools();
            _ublTrService = new UblTrService();
            _mdl = new mdl_306_AkaryakitFiyatYukleme(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlparametreler = new mdlparametreler (Utilities.Oturum.o, Utilities.Oturum.o.session);

            _dataSource = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
            _dataSourceAdblue = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
            _dataSourceHGS = new List<mdl_306_AkaryakitFiyatYukleme.HGS>();
            _dataSourceList = new List<mdl_306_AkaryakitFiyatYukleme.List>();

            gridControl.DataSource = _dataSource;
            gridView.PopulateColumns();
            gridControlAdblueYukleme.DataSource = _dataSourceAdblue;
            gridViewAdblueYukleme.PopulateColumns();
            gridControlHGSYukleme.DataSource = _dataSourceHGS;
            gridViewHGSYukleme.PopulateColumns();
            gridControlList.DataSource = _dataSourceList;
            gridViewList.PopulateColumns();
        }

        /// <summary>
        /// Walks down the given column from row 0 and returns the index of the first empty cell.
        /// There is no upper bound, so the loop ends only when an empty cell is found. For example,
        /// if rows 0 to 2 hold values, it returns 3.
        /// </summary>
        private int GetEmptyCellRowIndex(Worksheet ws, int column)
        {
            int rowIndex = 0;
            while (true)
            {
                Cell cell = ws.Columns[column][rowIndex];
                if (cell.Value.IsEmpty) return rowIndex;
                rowIndex++;
            }
        }

        /// <summary>
        /// Setting DataSource to null before reassigning it forces the grid to rebind even when the
        /// same list object is assigned again. BestFitColumns then sizes the columns to the new
        /// rows.
        /// </summary>
        void RefreshGrid()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = _dataSource;
            gridView.BestFitColumns();
        }

        void RefreshGridAdblue()
        {
            gridControlAdblueYukleme.DataSource = null;
            gridControlAdblueYukleme.DataSource = _dataSourceAdblue;
            gridViewAdblueYukleme.BestFitColumns();
        }

        void RefreshGridHGS()
        {
            gridControlHGSYukleme.DataSource = null;
            gridControlHGSYukleme.DataSource = _dataSourceHGS;
            gridViewHGSYukleme.BestFitColumns();
        }
        /// <summary>
        /// Same rebind as the other refresh methods. Column widths are only auto-fitted when no
        /// saved layout was found in Load.
        /// </summary>
        void RefreshGridList()
        {
            gridControlList.DataSource = null;
            gridControlList.DataSource = _dataSourceList;
            if (!_isLayoutGridViewListExist)
            {
                gridViewList.BestFitColumns();
            }
        }
        /// <summary>
        /// Fuel import. It requires a tax number, normally filled by picking the invoice XML, and
        /// maps that number to a template. It then reads the first worksheet of the chosen .xlsx
        /// into a fresh _dataSource. Any exception, including a date parse failure in the DFDC
        /// branch, closes the loading screen and shows the exception text.
        /// </summary>
        private void btnDosyaSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtAkaryakitVergiNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Faturaya Ait XML i Seçiniz!");
                    return;
                }

                // The template is chosen only by an exact match on the tax number text. Any other
                // value stops the import with a warning.
                if (txtAkaryakitVergiNo.Text == "3240338610") //Dfdc
                {
                    _akaryakitSablon = mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.DFDC;
                }
                else if (txtAkaryakitVergiNo.Text == "7290015043") //Bp
                {
                    _akaryakitSablon = mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.BP;
                }
                else
                {
                    _tl.ShowWarningMessage(this, Text, "Şablon Seçiniz");
                    return;
                }

                // An off-screen SpreadsheetControl is used only as a workbook reader. If the file
                // dialog is cancelled, no document is loaded and the rest of the method parses the
                // control's unloaded document.
                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();

                Loading.Show(Utilities.Oturum.o, this);

                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "Excel Dosyası(*.xlsx) |*.xlsx";
                fdlg.Title = "Excel dosya yolunu seçiniz!";
                fdlg.FilterIndex = 2;
                fdlg.RestoreDirectory = true;
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    spreadsheetControl.LoadDocument(fdlg.FileName);
                }

                spreadsheetControl.Visible = false;

                IWorkbook workbook = spreadsheetControl.Document;
                Worksheet worksheet = workbook.Worksheets[0];

                // BP layout: date in E, plate in F, card in H, product in J, quantity in K,
                // VAT-inclusive total in M, rate source in R, station in U and city in V.
                if (_akaryakitSablon == mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.BP)
                {
                    var usedRange = worksheet.GetUsedRange();

                    // k runs from the row after the top used row, which skips the header, through
                    // one row past the used range. Rows with an empty plate in column F are
                    // skipped, which includes that last row outside the used range.
                    int baslangicIndex = usedRange.TopRowIndex + 1;
                    int recordsSayisi = usedRange.RowCount;

                    _dataSource = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
                    for (int i = 0; i < recordsSayisi; i++)
                    {
                        int k = i + baslangicIndex;

                        mdl_306_AkaryakitFiyatYukleme.Line line = new mdl_306_AkaryakitFiyatYukleme.Line();

                        line.PlateNumber = Tools.getstring(worksheet.Rows[k]["F"].Value);
                        if (string.IsNullOrEmpty(line.PlateNumber)) //Eğer plaka null ise satırı atlasın.
                        {
                            continue;
                        }
                        // If column E does not match the exact pattern "dd/MM/yyyy HH:mm:ss", the
                        // error is swallowed and the line keeps DateTime.MinValue instead of
                        // failing the import.
                        DateTime tarih = DateTime.MinValue;
                        try { tarih = DateTime.ParseExact(Tools.getstring(worksheet.Rows[k]["E"].Value).Trim(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture); } catch (Exception) { }

                        // Column R is read as text, and commas are turned into dots before
                        // conversion, so both separators are accepted. The two branches turn two
                        // scales of the same column into a fraction.
                        if (Tools.getdeci(Tools.getstring(worksheet.Rows[k]["R"].Value).Replace(",",".")) < 100)
                        {
                            // For values under 100 the number is first scaled by 10. For example,
                            // 11.98 becomes 119.8, and (119.8 − 100) / 100 = 0.198.
                            line.VatRate = ((Tools.getdeci(Tools.getstring(worksheet.Rows[k]["R"].Value).Replace(",", ".")) * 10) - 100) / 100; //(119,80 * 10 -100)/100
                        }
                        else
                        {
                            // For values of 100 or more the rate is read directly. For example,
                            // 120 gives (120 − 100) / 100 = 0.20.
                            line.VatRate = (Tools.getdeci(Tools.getstring(worksheet.Rows[k]["R"].Value).Replace(",", ".")) - 100) / 100 ;//01.01.2024 tarihinden sonrası
                        }
                        line.TransactionDate = tarih;
                        line.CardNumber = Tools.getstring(worksheet.Rows[k]["H"].Value);
                        line.ProductName = Tools.getstring(worksheet.Rows[k]["J"].Value);
                        line.Quantity = Tools.getdeci(worksheet.Rows[k]["K"].Value.NumericValue);
                        line.TotalPriceInclusive = Tools.getdeci(worksheet.Rows[k]["M"].Value.NumericValue);
                        line.GasStation = Tools.getstring(worksheet.Rows[k]["U"].Value);
                        line.CityName = Tools.getstring(worksheet.Rows[k]["V"].Value);
                        // Fuel lines carry the discount loaded from the menu parameter. The paste
                        // path never sets it.
                        line.DiscountRate = Tools.getdeci(IskontoOrani);


                        _dataSource.Add(line);
                    }
                }
                else if (_akaryakitSablon == mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.DFDC)
                {

                    var usedRange = worksheet.GetUsedRange();

                    int baslangicIndex = usedRange.TopRowIndex; //Dfdc başlık var gelmemiş, başlık olsa da olmasa da olduğu şekilde alsın.
                    int recordsSayisi = usedRange.RowCount;


                    _dataSource = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
                    // DFDC layout: card in B, plate in C, product in D, date in E plus time in F,
                    // station in G, quantity in K, a positive check value in L and the total in M.
                    // The loop runs from the top used row up to RowCount inclusive.
                    for (int i = baslangicIndex; i <= recordsSayisi; i++)
                    {
                        // A row is kept only when column L reads as a number above 0. This is what
                        // lets the loop start at the top row whether or not a header row is
                        // present.
                        if (Tools.getdeci(worksheet.Rows[i]["L"].Value.NumericValue) <= 0)
                        {
                            continue;
                        }

                        mdl_306_AkaryakitFiyatYukleme.Line line = new mdl_306_AkaryakitFiyatYukleme.Line();

                        // The date and time cells are joined with a space and parsed as
                        // "dd/MM/yyyy HH:mm" using the current culture. A mismatch throws, which
                        // aborts the whole import through the catch block.
                        DateTime tarih = DateTime.ParseExact(Tools.getstring(worksheet.Rows[i]["E"].Value) + " " + Tools.getstring(worksheet.Rows[i]["F"].Value), "dd/MM/yyyy HH:mm", null);

                        line.TransactionDate = Tools.getdate(tarih);
                        // The rate is fixed at 0.20 for every DFDC line, whatever the sheet holds.
                        // No city is read in this template.
                        line.VatRate = (decimal)20 / 100; //DFDC'ye ait KDV olmadığı için 20 ile işlem yaptırılmıştır.
                        line.CardNumber = Tools.getstring(worksheet.Rows[i]["B"].Value); //WEX'e ait PAN ID
                        line.PlateNumber = Tools.getstring(worksheet.Rows[i]["C"].Value);
                        line.ProductName = Tools.getstring(worksheet.Rows[i]["D"].Value);
                        line.Quantity = Tools.getdeci(worksheet.Rows[i]["K"].Value.NumericValue);
                        line.TotalPriceInclusive = Tools.getdeci(worksheet.Rows[i]["M"].Value.NumericValue);
                        line.GasStation = Tools.getstring(worksheet.Rows[i]["G"].Value);
                        line.DiscountRate = Tools.getdeci(IskontoOrani);// Bu şablonda iskonto oranı olmadığı için 1'den çıkartmaya gerek olmamıştır.

                        _dataSource.Add(line);
                    }
                }

                spreadsheetControl.Visible = true;
        

                RefreshGrid();

            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Validates the fuel header and sends the invoice header, the parsed lines and the shared
        /// template to _mdl.Kaydet.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The button stays disabled after a successful save or a failed validation. Only
                // the catch block or "Temizle" enables it again, which blocks saving the same list
                // twice.
                btnKaydet.Enabled = false;

                Loading.Show(Utilities.Oturum.o, this);

                // The loading screen is already shown at this point, and these early returns do
                // not close it.
                if (_dataSource.Count==0)
                {
                    _tl.ShowWarningMessage(this, Text, "Kayıt Edilecek Veri Bulunamadı!");
                    return;
                }

                if (string.IsNullOrEmpty(txtAkaryakitVergiNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Vergi No Zorunlu!");
                    return;
                }
                if (string.IsNullOrEmpty(txtAkaryakitFaturaNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Fatura No Zorunlu!");
                    return;
                }
                // A year of 1900 or earlier is treated as no invoice date chosen.
                if (Tools.getdate(dtAkaryakitFaturaTarihi.EditValue).Year <= 1900)
                {
                    _tl.ShowWarningMessage(this, Text, "Fatura Tarihi Zorunlu!");
                    return;
                }

                mdl_306_AkaryakitFiyatYukleme.Evrak Evrak = new mdl_306_AkaryakitFiyatYukleme.Evrak();
                Evrak.FaturaTarihi = Tools.getdate(dtAkaryakitFaturaTarihi.EditValue).Date;
                Evrak.FaturaNo = txtAkaryakitFaturaNo.Text;
                Evrak.VergiNo = txtAkaryakitVergiNo.Text;
                // Marks the document type so fuel and Adblue saves, which share the same Kaydet
                // call and line type, stay apart.
                Evrak.EvrakTipi = "AKARYAKIT";

                DefaultReturn dRet = _mdl.Kaydet(Evrak, _dataSource, _akaryakitSablon);
                if (!dRet.Basarili)
                {
                    Loading.Close();
                    // The form is disabled while the message box is open and enabled again after
                    // it closes.
                    Enabled = false;
                    _tl.MesajGoster(Text, dRet.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                    return;
                }

                Loading.Close();
                _tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                btnKaydet.Enabled = true;
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Enabled = true;
            }
        }
        /// <summary>
        /// Fetches saved records between the two report dates, time parts stripped, and binds them
        /// to gridViewList.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                DefaultReturn dRet = _mdl.Listele(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                if (!dRet.Basarili)
                {
                    Loading.Close();
                    _tl.MesajGoster(Text, dRet.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                _dataSourceList = new List<mdl_306_AkaryakitFiyatYukleme.List>();

                // The reply text is deserialized whether or not Basarili was true, so on failure
                // the message text itself is handed to the JSON reader. Any resulting exception is
                // reported by the catch block.
                _dataSourceList = JsonConvert.DeserializeObject<List<mdl_306_AkaryakitFiyatYukleme.List>>(dRet.Sonuc);

                RefreshGridList();
                Loading.Close();
            }
            catch (Exception ex)
            {
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Enabled = true;
            }
        }
        /// <summary>
        /// Builds fuel lines from tab-separated clipboard text instead of a file. The button is set
        /// to never show in the ribbon, so this runs only if that setting changes.
        /// </summary>
        private void btnPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Kolonların Eşleşmesi Yapılamadı!");
            sb.AppendLine();
            try
            {
                btnPaste.Enabled = false;

                Loading.Show(Utilities.Oturum.o, this);

                int rowIndex = 1;

                _dataSource = new List<mdl_306_AkaryakitFiyatYukleme.Line>();

                // A MemoEdit is used only to split the clipboard text into lines.
                MemoEdit memoEdit = new MemoEdit() { Text = Clipboard.GetText() };
                foreach (string record in memoEdit.Lines)
                {
                    if (string.IsNullOrEmpty(record))
                    {
                        continue;
                    }

                    string[] fields = record.Split('\t');

                    // Every non-empty line must have exactly 24 tab-separated fields. The first
                    // line that does not aborts the paste with the column-mismatch message,
                    // leaving only the lines read so far in _dataSource.
                    if (fields.Count() != 24)
                    {
                        _tl.ShowErrorMessage(this, Text, sb.ToString());
                        return;
                    }

                    string _PlakaNo = Tools.getstring(fields[5]).Trim();
                    string _KartNo = Tools.getstring(fields[7]).Trim();
                    string _UrunAdi = Tools.getstring(fields[9]).Trim();
                    decimal _Miktar = Tools.getdeci(fields[10]);
                    decimal _KDVDahilTutar = Tools.getdeci(fields[12]);
                    DateTime _IslemTarihi = Tools.getdate(fields[4]);
                    string _GasStation = Tools.getstring(fields[20]).Trim();
                    string _CityName = Tools.getstring(fields[21]).Trim();


                    decimal _VatRate = Tools.getdeci(fields[17]);
                    mdl_306_AkaryakitFiyatYukleme.Line line = new mdl_306_AkaryakitFiyatYukleme.Line();
                    // The pasted rate field is stored as 1 minus its value. For example, a field
                    // value of 0.80 gives a VatRate of 0.20.
                    line.VatRate = 1 - _VatRate;
                    line.TransactionDate = _IslemTarihi;
                    line.PlateNumber = _PlakaNo;
                    line.CardNumber = _KartNo;
                    line.ProductName = _UrunAdi;
                    line.Quantity = _Miktar;
                    line.TotalPriceInclusive = _KDVDahilTutar;
                    line.GasStation = _GasStation;
                    line.CityName = _CityName;

                    _dataSource.Add(line);
                    rowIndex += 1;
                }

                RefreshGrid();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Reads the menu parameters, sets the discount rate, sets the report range to the current
        /// month and tries to restore the saved list layout.
        /// </summary>
        private void frm_306List_Load(object sender, EventArgs e)
        {
            // The menu number comes from the form's Tag, so the caller must set Tag before the
            // form loads.
            int menuNo = Tools.Tamsayi(Tag);

            DefaultReturn dRet = _mdlparametreler.MenuParametreleri(menuNo);
            if (!dRet.Basarili)
            {
                _tl.ShowWarningMessage(this, this.Text, "Parametre Bilgileri Okunamadı!");
                // A failed parameter read returns early, which also skips the date defaults and
                // the layout restore.
                return;
            }

            List<Params.Parametre> lstParametre = JsonConvert.DeserializeObject<List<Params.Parametre>>(dRet.Sonuc);

            // Only parameter 20313 is used. Its sonuc value becomes IskontoOrani.
            Params.Parametre iskontParametre = lstParametre.Find(x => ((int)x.parametreno) == 20313 );

            if (iskontParametre != null)
            {
                IskontoOrani = Tools.getdeci(iskontParametre.sonuc);
            }

            // Defaults the report range to the first and last day of the current month.
            dtilkTarih.DateTime = Tools.AyinIlkGunu(DateTime.Now);
            dtSonTarih.DateTime = Tools.AyinSonGunu(DateTime.Now);

            dtilkTarih.Select();

            try
            {
                _isLayoutGridViewListExist = false;

                // Layout files are kept per menu and per user, in the form
                // "306_<userid>_gridViewList.xml" inside the session's layout folder. The save and
                // delete handlers build the same path.
                string layOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.RestoreLayoutFromXml(layOutPath);
                // The flag follows whether the file exists. If the restore throws, the empty catch
                // leaves the flag false.
                if (File.Exists(layOutPath))
                {
                    _isLayoutGridViewListExist = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exports the report grid to .xlsx in WYSIWYG mode under a fixed sheet name, then offers
        /// to open the file.
        /// </summary>
        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog sdlg = new SaveFileDialog();
                sdlg.Filter = "Excel|*.xlsx";
                if (sdlg.ShowDialog() == DialogResult.OK)
                {
                    string fpath = "";
                    fpath = sdlg.FileName + ".xlsx";

                    XlsxExportOptionsEx xo = new XlsxExportOptionsEx();
                    xo.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    xo.SheetName = "ORNEK YAZILIM";

                    // Turning print AutoWidth off keeps the grid's own column widths in the export
                    // instead of squeezing columns to the page width.
                    gridViewList.OptionsPrint.AutoWidth = false;

                    gridViewList.ExportToXlsx(fpath, xo);

                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        Process.Start(fpath);
                    }
                }
                sdlg.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Renames a plate on saved records. It takes the plate of the focused report row, asks for
        /// the new plate and sends both with the current date range to PlakaKaydet. Any exception
        /// is swallowed without a message.
        /// </summary>
        private void btnPlakaGüncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var item = gridViewList.GetFocusedRow() as mdl_306_AkaryakitFiyatYukleme.List;
                if (item.PlateNumber != string.Empty)
                {
                    DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();

                    args.Caption = this.Text;
                    args.Prompt = "Araç Yeni Plaka";
                    args.DefaultButtonIndex = 0;

                    DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();

                    args.Editor = editor;
                    args.DefaultResponse = null;

                    object result = DevExpress.XtraEditors.XtraInputBox.Show(args);

                    // A null result means the input box was cancelled, and nothing is sent.
                    if (result == null)
                    {
                        return;
                    }


                    btnKaydet.Enabled = false;

                    Loading.Show(Utilities.Oturum.o, this);

                    // The change is limited to the dates currently in the report filters, not only
                    // the focused row.
                    DefaultReturn dRet = _mdl.PlakaKaydet(dtilkTarih.DateTime.Date, dtSonTarih.DateTime.Date, item.PlateNumber, Tools.getstring(result));
                    if (!dRet.Basarili)
                    {
                        Loading.Close();
                        Enabled = false;
                        _tl.MesajGoster(Text, dRet.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        Enabled = true;
                        return;
                    }

                    Loading.Close();
                    _tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    _tl.ShowInformationMessage(this, Text, "Plaka Seçiniz !");
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes gridViewList's current layout to the per-user file. Load restores it the next
        /// time the form opens.
        /// </summary>
        private void btngorunumkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string layOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.SaveLayoutToXml(layOutPath);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedilmiştir!");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes the per-user layout file so the next Load finds none and the grid uses
        /// auto-fitted widths again.
        /// </summary>
        private void btngorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string layOutPath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + gridViewList.Name + ".xml";
                gridViewList.SaveLayoutToXml(layOutPath);
                if (File.Exists(layOutPath))
                {
                    File.Delete(layOutPath);
                    _tl.ShowInformationMessage(this, Text, "Görünüm Silinmiştir!");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the chosen fuel e-invoice XML with UblTrService and copies the supplier tax
        /// number, supplier name, issue date and invoice ID into the fuel header fields. The tax
        /// number set here is what btnDosyaSec later matches to a template.
        /// </summary>
        private void txtXMLFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "XML Dosyası(*.xml) |*.xml";
                fdlg.Title = "XML dosya yolunu seçiniz!";
                fdlg.FilterIndex = 2;
                fdlg.RestoreDirectory = true;
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    txtXMLFilePath.Text = fdlg.FileName;

                    string xmlString = System.IO.File.ReadAllText(txtXMLFilePath.Text);


                    // Any parse failure or missing part of the result throws and is shown by the
                    // catch block. Fields already set above that point keep their new values.
                    var data = _ublTrService.GetEinvoice(xmlString);
                    txtAkaryakitVergiNo.Text = data.Data.AccountingSupplierParty.TaxNumber;
                    txtAkaryakitUnvan.Text = data.Data.AccountingSupplierParty.PartyName;
                    dtAkaryakitFaturaTarihi.EditValue = data.Data.IssueDate;
                    txtAkaryakitFaturaNo.Text = data.Data.ID;
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Resets the fuel page: it enables Kaydet again, clears the header fields and binds an
        /// empty list.
        /// </summary>
        private void btnTemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnKaydet.Enabled = true;
            txtXMLFilePath.Text = string.Empty;
            txtAkaryakitVergiNo.Text = String.Empty;
            txtAkaryakitUnvan.Text = String.Empty;
            dtAkaryakitFaturaTarihi.EditValue = null;
            txtAkaryakitFaturaNo.Text = String.Empty;
            _dataSource = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
            RefreshGrid();
        }

        /// <summary>
        /// Adblue import. It follows the same steps as the fuel import but fills _dataSourceAdblue,
        /// uses its own header fields and sets DiscountRate to 0.
        /// </summary>
        private void btnDosyaAdblueSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtAdblueVergiNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Faturaya Ait XML i Seçiniz!");
                    return;
                }

                if (txtAdblueVergiNo.Text == "3240338610") //Dfdc
                {
                    _akaryakitSablon = mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.DFDC;
                }
                else if (txtAdblueVergiNo.Text == "7290015043") //Bp
                {
                    _akaryakitSablon = mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.BP;
                }
                else
                {
                    _tl.ShowWarningMessage(this, Text, "Şablon Seçiniz");
                    return;
                }

                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();
                Loading.Show(Utilities.Oturum.o, this);

                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "Excel Dosyası(*.xlsx) |*.xlsx";
                fdlg.Title = "Excel dosya yolunu seçiniz!";
                fdlg.FilterIndex = 2;
                fdlg.RestoreDirectory = true;
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    spreadsheetControl.LoadDocument(fdlg.FileName);
                }

                spreadsheetControl.Visible = false;

                IWorkbook workbook = spreadsheetControl.Document;
                Worksheet worksheet = workbook.Worksheets[0];


                if (_akaryakitSablon == mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.BP)
                {
                    var usedRange = worksheet.GetUsedRange();

                    // Same BP column layout and header skip as the fuel import.
                    int baslangicIndex = usedRange.TopRowIndex + 1;
                    int recordsSayisi = usedRange.RowCount;

                    _dataSourceAdblue = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
                    for (int i = 0; i < recordsSayisi; i++)
                    {
                        int k = i + baslangicIndex;

                        mdl_306_AkaryakitFiyatYukleme.Line line = new mdl_306_AkaryakitFiyatYukleme.Line();

                        line.PlateNumber = Tools.getstring(worksheet.Rows[k]["F"].Value);
                        if (string.IsNullOrEmpty(line.PlateNumber)) //Eğer plaka null ise satırı atlasın.
                        {
                            continue;
                        }
                        DateTime tarih = DateTime.MinValue;
                        try { tarih = DateTime.ParseExact(Tools.getstring(worksheet.Rows[k]["E"].Value).Trim(), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture); } catch (Exception) { }

                        if (Tools.getdeci(Tools.getstring(worksheet.Rows[k]["R"].Value).Replace(",", ".")) < 100)
                        {
                            line.VatRate = ((Tools.getdeci(Tools.getstring(worksheet.Rows[k]["R"].Value).Replace(",", ".")) * 10) - 100) / 100; //(119,80 * 10 -100)/100
                        }
                        else
                        {
                            line.VatRate = (Tools.getdeci(Tools.getstring(worksheet.Rows[k]["R"].Value).Replace(",", ".")) - 100) / 100;//01.01.2024 tarihinden sonrası
                        }
                        line.TransactionDate = tarih;
                        line.CardNumber = Tools.getstring(worksheet.Rows[k]["H"].Value);
                        line.ProductName = Tools.getstring(worksheet.Rows[k]["J"].Value);
                        line.Quantity = Tools.getdeci(worksheet.Rows[k]["K"].Value.NumericValue);
                        line.TotalPriceInclusive = Tools.getdeci(worksheet.Rows[k]["M"].Value.NumericValue);
                        line.GasStation = Tools.getstring(worksheet.Rows[k]["U"].Value);
                        line.CityName = Tools.getstring(worksheet.Rows[k]["V"].Value);
                        line.DiscountRate = 0;


                        _dataSourceAdblue.Add(line);
                    }
                }
                else if (_akaryakitSablon == mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.DFDC)
                {
                    var usedRange = worksheet.GetUsedRange();

                    // The DFDC Adblue layout differs from fuel: the loop starts one row below the
                    // top used row and maps card to F, plate to G, product to J, quantity to L,
                    // total to M, date to N and station to P.
                    int baslangicIndex = usedRange.TopRowIndex + 1;
                    int recordsSayisi = usedRange.RowCount;

                    _dataSourceAdblue = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
                    for (int i = baslangicIndex; i <= recordsSayisi; i++)
                    {

                        // Here column K is the check value. Rows where it is not above 0 are
                        // skipped.
                        if (Tools.getdeci(worksheet.Rows[i]["K"].Value.NumericValue) <= 0)
                        {
                            continue;
                        }

                        mdl_306_AkaryakitFiyatYukleme.Line line = new mdl_306_AkaryakitFiyatYukleme.Line();

                        // The date must match "dd.MM.yyyy HH:mm:ss" in the current culture, with
                        // dots rather than slashes. A mismatch aborts the import.
                        DateTime tarih = DateTime.ParseExact(Tools.getstring(worksheet.Rows[i]["N"].Value), "dd.MM.yyyy HH:mm:ss", null);

                        line.TransactionDate = Tools.getdate(tarih);
                        line.VatRate = (decimal)20 / 100; //DFDC'ye ait KDV olmadığı için 20 ile işlem yaptırılmıştır.
                        line.CardNumber = Tools.getstring(worksheet.Rows[i]["F"].Value);
                        line.PlateNumber = Tools.getstring(worksheet.Rows[i]["G"].Value);
                        line.ProductName = Tools.getstring(worksheet.Rows[i]["J"].Value);
                        line.Quantity = Tools.getdeci(worksheet.Rows[i]["L"].Value.NumericValue);
                        line.TotalPriceInclusive = Tools.getdeci(worksheet.Rows[i]["M"].Value.NumericValue);
                        line.GasStation = Tools.getstring(worksheet.Rows[i]["P"].Value);
                        line.DiscountRate = 0;// Bu şablonda iskonto oranı olmadığı için 1'den çıkartmaya gerek olmamıştır.

                        _dataSourceAdblue.Add(line);
                    }
                }

                spreadsheetControl.Visible = true;


                RefreshGridAdblue();

            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// HGS import. It reads toll rows, merges them per plate and VAT rate, and optionally
        /// spreads the entered service fee across plates as extra rows.
        /// </summary>
        private void btnDosyaHgsSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtHGSVergiNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Faturaya Ait XML i Seçiniz!");
                    return;
                }

                // Only one tax number is accepted on this page, and it sets the shared template to
                // DFDC. Any other number stops the import with a warning.
                if (txtHGSVergiNo.Text == "3240338610") //HGS
                {
                    _akaryakitSablon = mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.DFDC;
                }
                else
                {
                    _tl.ShowWarningMessage(this, Text, "Şablon Seçiniz");
                    return;
                }

                SpreadsheetControl spreadsheetControl = new SpreadsheetControl();

                Loading.Show(Utilities.Oturum.o, this);

                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "Excel Dosyası(*.xlsx) |*.xlsx";
                fdlg.Title = "Excel dosya yolunu seçiniz!";
                fdlg.FilterIndex = 2;
                fdlg.RestoreDirectory = true;
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    spreadsheetControl.LoadDocument(fdlg.FileName);
                }

                spreadsheetControl.Visible = false;

                IWorkbook workbook = spreadsheetControl.Document;
                Worksheet worksheet = workbook.Worksheets[0];

                if (_akaryakitSablon == mdl_306_AkaryakitFiyatYukleme.AkaryakitSablon.DFDC)
                {

                    var usedRange = worksheet.GetUsedRange();

                    // Starts two rows below the top used row, skipping two leading rows. Rows with
                    // an empty column A are skipped.
                    int baslangicIndex = usedRange.TopRowIndex + 2;
                    int recordsSayisi = usedRange.RowCount;

                    List<mdl_306_AkaryakitFiyatYukleme.HGS> _dataSourceHGSBrut = new List<mdl_306_AkaryakitFiyatYukleme.HGS>();

                    _dataSourceHGS = new List<mdl_306_AkaryakitFiyatYukleme.HGS>();

                    for (int i = baslangicIndex; i <= recordsSayisi; i++)
                    {
                        if (string.IsNullOrEmpty(Tools.getstring(worksheet.Rows[i]["A"].Value)))
                        {
                            continue;
                        }

                        mdl_306_AkaryakitFiyatYukleme.HGS line = new mdl_306_AkaryakitFiyatYukleme.HGS();

                        // Every row takes the invoice date from the header, so the invoice XML
                        // must be picked before the sheet.
                        line.TransactionDate = Tools.getdate(dtHGSFaturaTarihi.EditValue).Date;// Zaman bilgisi olmadığı için 00:00:00 temsili olarak girilmiştir.
                        // Column M holds the rate as a percentage. For example, 20 becomes 0.20.
                        line.KDVOrani = (Tools.getdeci(worksheet.Rows[i]["M"].Value.NumericValue) / 100);
                        line.PlateNumber = Tools.getstring(worksheet.Rows[i]["F"].Value);
                        line.KDVDahilTutar = Tools.getdeci(worksheet.Rows[i]["L"].Value.NumericValue);

                        _dataSourceHGSBrut.Add(line);
                    }

                    // Rows with the same plate and rate are merged and their amounts summed. For
                    // example, two rows for one plate at 0.20 with 50 and 70 become one "HGS" row
                    // of 120. Groups keep the order in which each key first appears.
                    _dataSourceHGS = _dataSourceHGSBrut.GroupBy(x => new { x.PlateNumber, x.KDVOrani })
                      .Select(g => new mdl_306_AkaryakitFiyatYukleme.HGS
                      {
                          TransactionDate = Tools.getdate(dtHGSFaturaTarihi.EditValue).Date,
                          KDVOrani = g.Key.KDVOrani,
                          ProductName = "HGS",
                          PlateNumber = g.Key.PlateNumber,
                          KDVDahilTutar = g.Sum(x => x.KDVDahilTutar)
                      })
                      .ToList();

                    // The base is the total of all merged HGS amounts, and each plate's fee share
                    // is proportional to it.
                    var _HizmetBedeliMatrahi = _dataSourceHGS.Sum(x => x.KDVDahilTutar);

                    // The entered fee is scaled by 1.2, and that is the total the fee rows must
                    // add up to. The rows themselves are marked with a rate of 0.20.
                    var _HizmetBedeliTutarı = Tools.getdeci(clcHizmetBedeli.Value) * 1.2m;

                    // Fee per unit of HGS amount. For example, a fee of 100 gives 120, and over a
                    // base of 600 that is 0.2. This division runs before the fee check below, so
                    // it is computed even when the fee is 0.
                    var _HizmetBedeliPayaAyirici = _HizmetBedeliTutarı / _HizmetBedeliMatrahi;

                    // Fee rows are added only when a positive fee is entered, either typed in or
                    // filled from the invoice XML.
                    if (Tools.getdeci(clcHizmetBedeli.Value) > 0)
                    {
                        // Distinct plates in first-seen order. A plate with rows at two rates
                        // appears once here and gets one fee row.
                        var _plakaListesi = _dataSourceHGS.Select(h => h.PlateNumber).GroupBy(g => g).Select(g => g.Key).ToList();

                        var _HizmetBedelileri = new List<mdl_306_AkaryakitFiyatYukleme.HGS>();

                        for (int i = 0; i < _plakaListesi.Count; i++)
                        {
                            // The last plate gets the remainder, so the rounded shares always
                            // total exactly the scaled fee. For example, with plate A at 200 and
                            // plate B at 400 out of 600 and a total of 120, A gets 40.00 and B
                            // gets 120 − 40 = 80.
                            if ((i + 1) == _plakaListesi.Count)
                            {
                                var _HGSbolumu = new mdl_306_AkaryakitFiyatYukleme.HGS
                                {
                                    TransactionDate = Tools.getdate(dtHGSFaturaTarihi.EditValue).Date,
                                    KDVOrani = (decimal)20 / 100,
                                    ProductName = "HGS HİZMET BEDELİ",
                                    PlateNumber = _plakaListesi[i],
                                    KDVDahilTutar = _HizmetBedeliTutarı - _HizmetBedelileri.Sum(x => x.KDVDahilTutar)
                                };
                                _HizmetBedelileri.Add(_HGSbolumu);
                            }
                            else
                            {
                                // A plate's share is the per-unit fee times the sum of all its
                                // rows, rounded to 2 places. For example, 0.2 × 200 = 40.
                                var _toplamUcret = _HizmetBedeliPayaAyirici * _dataSourceHGS.Where(x => x.PlateNumber == _plakaListesi[i]).Sum(x => x.KDVDahilTutar);

                                var _HGSbolumu = new mdl_306_AkaryakitFiyatYukleme.HGS
                                {
                                    TransactionDate = Tools.getdate(dtHGSFaturaTarihi.EditValue).Date,
                                    KDVOrani = (decimal)20 / 100,
                                    ProductName = "HGS HİZMET BEDELİ",
                                    PlateNumber = _plakaListesi[i],
                                    KDVDahilTutar = Math.Round(_toplamUcret, 2)
                                };
                                _HizmetBedelileri.Add(_HGSbolumu);
                            }
                        }

                        // Fee rows are appended after the HGS rows, so the grid and the save see
                        // both kinds in one list.
                        _dataSourceHGS.AddRange(_HizmetBedelileri);
                      
                    }


                }

                spreadsheetControl.Visible = true;


                RefreshGridHGS();

            }
            catch (Exception ex)
            {
                Loading.Close();
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same as the fuel XML picker but fills the Adblue header fields, whose tax number drives
        /// btnDosyaAdblueSec.
        /// </summary>
        private void txtAdblueXMLFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "XML Dosyası(*.xml) |*.xml";
                fdlg.Title = "XML dosya yolunu seçiniz!";
                fdlg.FilterIndex = 2;
                fdlg.RestoreDirectory = true;
                if (fdlg.ShowDialog() == DialogResult.OK)
                {

                    txtAdblueXMLFilePath.Text = fdlg.FileName;

                    string xmlString = System.IO.File.ReadAllText(txtAdblueXMLFilePath.Text);


                    var data = _ublTrService.GetEinvoice(xmlString);
                    txtAdblueVergiNo.Text = data.Data.AccountingSupplierParty.TaxNumber;
                    txtAdblueUnvan.Text = data.Data.AccountingSupplierParty.PartyName;
                    dtAdblueFaturaTarihi.EditValue = data.Data.IssueDate;
                    txtAdblueFaturaNo.Text = data.Data.ID;
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Fills the HGS header fields from the invoice XML. It also looks for the first invoice
        /// line whose seller item identification equals the code in
        /// txtItemSellersItemIdentification, which has a default value set on the form. That line's
        /// Price becomes the service fee.
        /// </summary>
        private void txtHGSXMLFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "XML Dosyası(*.xml) |*.xml";
                fdlg.Title = "XML dosya yolunu seçiniz!";
                fdlg.FilterIndex = 2;
                fdlg.RestoreDirectory = true;
                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    txtHGSXMLFilePath.Text = fdlg.FileName;

                    string xmlString = System.IO.File.ReadAllText(txtHGSXMLFilePath.Text);


                    var data = _ublTrService.GetEinvoice(xmlString);
                    txtHGSVergiNo.Text = data.Data.AccountingSupplierParty.TaxNumber;
                    txtHGSUnvan.Text = data.Data.AccountingSupplierParty.PartyName;
                    dtHGSFaturaTarihi.EditValue = data.Data.IssueDate;
                    txtHGSFaturaNo.Text = data.Data.ID;
                    // Comparison is exact text, so the code field must be set before the XML is
                    // picked. If no line matches, clcHizmetBedeli keeps its previous value.
                    var invoiceLine = data.Data.InvoiceLines.Find(x => x.ItemSellersItemIdentification == txtItemSellersItemIdentification.Text);

                    if (invoiceLine != null)
                    {
                        clcHizmetBedeli.EditValue = invoiceLine.Price;
                    }
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Adblue save. It runs the same checks and Kaydet call as the fuel save, with the Adblue
        /// fields and the document type "ADBLUE".
        /// </summary>
        private void btnAdblueKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                btnAdblueKaydet.Enabled = false;

                Loading.Show(Utilities.Oturum.o, this);

                if (_dataSourceAdblue.Count == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Kayıt Edilecek Veri Bulunamadı!");
                    return;
                }

                if (string.IsNullOrEmpty(txtAdblueVergiNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Vergi No Zorunlu!");
                    return;
                }
                if (string.IsNullOrEmpty(txtAdblueFaturaNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Fatura No Zorunlu!");
                    return;
                }
                if (Tools.getdate(dtAdblueFaturaTarihi.EditValue).Year <= 1900)
                {
                    _tl.ShowWarningMessage(this, Text, "Fatura Tarihi Zorunlu!");
                    return;
                }

                mdl_306_AkaryakitFiyatYukleme.Evrak Evrak = new mdl_306_AkaryakitFiyatYukleme.Evrak();
                Evrak.FaturaTarihi = Tools.getdate(dtAdblueFaturaTarihi.EditValue).Date;
                Evrak.FaturaNo = txtAdblueFaturaNo.Text;
                Evrak.VergiNo = txtAdblueVergiNo.Text;
                // Unlike the HGS save, the Adblue save passes the shared template to Kaydet along
                // with the lines.
                Evrak.EvrakTipi = "ADBLUE";

                DefaultReturn dRet = _mdl.Kaydet(Evrak, _dataSourceAdblue, _akaryakitSablon);
                if (!dRet.Basarili)
                {
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(Text, dRet.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Enabled = true;
                    return;
                }

                Loading.Close();
                _tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                btnAdblueKaydet.Enabled = true;
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Enabled = true;
            }
        }

        /// <summary>
        /// HGS save. It runs the same header checks, then sends the merged HGS and fee rows to
        /// HGSKaydet without a template.
        /// </summary>
        private void btnHGSKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                btnHGSKaydet.Enabled = false;

                Loading.Show(Utilities.Oturum.o, this);

                if (_dataSourceHGS.Count == 0)
                {
                    _tl.ShowWarningMessage(this, Text, "Kayıt Edilecek Veri Bulunamadı!");
                    return;
                }

                if (string.IsNullOrEmpty(txtHGSVergiNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Vergi No Zorunlu!");
                    return;
                }
                if (string.IsNullOrEmpty(txtHGSFaturaNo.Text))
                {
                    _tl.ShowWarningMessage(this, Text, "Fatura No Zorunlu!");
                    return;
                }
                if (Tools.getdate(dtHGSFaturaTarihi.EditValue).Year <= 1900)
                {
                    _tl.ShowWarningMessage(this, Text, "Fatura Tarihi Zorunlu!");
                    return;
                }

                mdl_306_AkaryakitFiyatYukleme.Evrak Evrak = new mdl_306_AkaryakitFiyatYukleme.Evrak();
                Evrak.FaturaTarihi = Tools.getdate(dtHGSFaturaTarihi.EditValue).Date;
                Evrak.FaturaNo = txtHGSFaturaNo.Text;
                // No EvrakTipi is set for HGS, so the document carries only date, number and tax
                // number.
                Evrak.VergiNo = txtHGSVergiNo.Text;

                DefaultReturn dRet = _mdl.HGSKaydet(Evrak, _dataSourceHGS);
                if (!dRet.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, dRet.Sonuc);
                    return;
                }

                Loading.Close();
                _tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Only the exception path enables the button again. After any other outcome,
                // "Temizle" does.
                btnHGSKaydet.Enabled = true;
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// The tab headers are hidden, so the selected ribbon page is the only way the visible tab
        /// changes. Each ribbon page maps to exactly one tab page.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage == ribbonPageAkaryakit)
            {
                xtraTabControl1.SelectedTabPage = pageAkaryakitYukleme;
            }
            else if (ribbon.SelectedPage == ribbonPageAdblue)
            {
                xtraTabControl1.SelectedTabPage = pageAdblueYukleme;
            }
            else if (ribbon.SelectedPage == ribbonPageHGS)
            {
                xtraTabControl1.SelectedTabPage = pageHGSYukleme;
            }
            else if (ribbon.SelectedPage == ribbonPageListe)
            {
                xtraTabControl1.SelectedTabPage = PageRapor;
            }
        }

        /// <summary>
        /// Resets the Adblue page: it enables its save button again, clears the header fields and
        /// binds an empty list.
        /// </summary>
        private void btnAdblueTemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnAdblueKaydet.Enabled = true;
            txtAdblueXMLFilePath.Text = string.Empty;
            txtAdblueVergiNo.Text = String.Empty;
            txtAdblueUnvan.Text = String.Empty;
            dtAdblueFaturaTarihi.EditValue = null;
            txtAdblueFaturaNo.Text = String.Empty;
            _dataSourceAdblue = new List<mdl_306_AkaryakitFiyatYukleme.Line>();
            RefreshGridAdblue();
        }

        private void btnHGSTemizle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnHGSKaydet.Enabled = true;
            txtHGSXMLFilePath.Text = string.Empty;
            txtHGSVergiNo.Text = String.Empty;
            txtHGSUnvan.Text = String.Empty;
            dtHGSFaturaTarihi.EditValue = null;
            txtHGSFaturaNo.Text = String.Empty;
            // Besides the shared fields, this also clears the service fee, so the next import adds
            // no fee rows unless a new XML or value supplies one.
            clcHizmetBedeli.EditValue = null;
            _dataSourceHGS = new List<mdl_306_AkaryakitFiyatYukleme.HGS>();
            RefreshGridHGS();
        }
    }
}
