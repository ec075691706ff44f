/*
 * Lists incoming e-invoices for a chosen date range that have no matching recorded invoice, and
 * lets the user act on the focused one. The refresh handler fetches the incoming list from _mdl203
 * and the recorded invoices from _mdl for the same dates. It drops every incoming entry whose tax
 * or citizen number, date and document number match a recorded invoice, then binds what is left to
 * the grid. The other handlers read the focused row or its GIBId cell, so they act only after a
 * refresh has filled _dataSource. Those actions are showing the invoice, converting it, exporting
 * to Excel and downloading its UBL XML.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Compression;
using System.IO;
using System.Text;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPivotGrid;
using DevExpress.Export;
using DevExpress.Data;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraEditors.Repository;
using ZallaNix.SatınAlmaYonetimi.Raporlar;
using System.Linq;
using ZallaNix.TMS.Operasyonlar;
using System.Diagnostics;
using AutoUpdaterDotNET;
using Reel.Application.Interfaces;
using Reel.Entities.Dtos.Earchives;
using Reel.Infrastructure.EDocumentConnectors;
using Reel.Entities.Enums;
using Reel.Infrastructure.UblTrServices;
using Reel.Infrastructure.EDocumentConnectors.Dtos.Mikro;

namespace BririLix.TMS.Evraklar
{
    public partial class frm_272_List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Backs the grid; each refresh replaces it and then removes matched entries from it in
        /// place.
        /// </summary>
        private List<mdl_203_efaturakontrol.GIBMikro> _dataSource;
        /// <summary>
        /// Recorded invoices for the same date range; used only to match incoming entries during
        /// refresh.
        /// </summary>
        private List<mdl_272.FaturaList> _dataFaturaList;
        private mdl_203_efaturakontrol _mdl203;
        private mdl_272 _mdl;
        private UblTrService _ublTrService;
        private EDocumentMikroConnectorService _mikroConnectorService;


        #region Constructor

        public frm_272_List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            // Both models are built from the same shared session object, so they work against the
            // same logged-in context.
            _mdl203 = new mdl_203_efaturakontrol(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdl = new mdl_272(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSource = new List<mdl_203_efaturakontrol.GIBMikro>();
            _dataFaturaList = new List<mdl_272.FaturaList>();
            _ublTrService = new UblTrService();
            // The connector wraps the UBL service created on the line above, so that line has to
            // run first.
            _mikroConnectorService = new EDocumentMikroConnectorService(_ublTrService);
        }

        #endregion Constructor


        #region Method

        /// <summary>
        /// Clearing the source first makes the grid rebind even when the same list instance is
        /// assigned again; unlike RefreshGridInvoiceList, it sets no column formats or footer
        /// summaries.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlInvoiceList.DataSource = null;
            gridControlInvoiceList.DataSource = _dataSource;
            gridViewInvoiceList.BestFitColumns();
        }

        #endregion Method


        #region Events

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Both dates are cut to their date part, so the time of day in the editors never
                // affects the range.
                var _r = _mdl203.GetIncomingInvoiceFromDate(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                if (!_r.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(Text, _r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The response is a JSON array of strings, and only its first element, itself
                // JSON, holds the invoice list; if the array is empty, the indexing throws and the
                // catch block reports it.
                var _dataOfore = JsonConvert.DeserializeObject<List<string>>(_r.Sonuc);
                _dataSource = new List<mdl_203_efaturakontrol.GIBMikro>();
                _dataSource = JsonConvert.DeserializeObject<List<mdl_203_efaturakontrol.GIBMikro>>(_dataOfore[0]);

                // The same date range is asked of the recorded invoice list, filtered by
                // InvoiceType 1.
                mdl_272.Rapor _rapor = new mdl_272.Rapor()
                {
                    startDate = dtIlkTarih.DateTime.Date,
                    endDate = dtSonTarih.DateTime.Date,
                    InvoiceType = 1
                };
                var r = _mdl.Listele(_rapor);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(Text, r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                _dataFaturaList = new List<mdl_272.FaturaList>();
                _dataFaturaList = JsonConvert.DeserializeObject<List<mdl_272.FaturaList>>(r.Sonuc);

                // Matching depends on the length of GIBVergiNo. A 10-character value is compared
                // with TaxNumber, an 11-character value with CitizenNumber, and any other length
                // is never matched, so that entry always stays in the grid. For example, an entry
                // with a 10-character number, document number N and date D is dropped only if some
                // recorded invoice has the same TaxNumber, DocumentNo N and a DocumentDate equal
                // to D's date part.
                var list = new List<mdl_203_efaturakontrol.GIBMikro>();
                foreach (var item in _dataSource)
                {
                    if (item.GIBVergiNo.Length == 10)
                    {
                        if (_dataFaturaList.Any(x => x.TaxNumber == item.GIBVergiNo && x.DocumentDate == item.GIBTarih.Date && x.DocumentNo == item.GIBNo))
                        {
                            list.Add(item);
                        }
                    }
                    else if (item.GIBVergiNo.Length == 11)
                    {
                        if (_dataFaturaList.Any(x => x.CitizenNumber == item.GIBVergiNo && x.DocumentDate == item.GIBTarih.Date && x.DocumentNo == item.GIBNo))
                        {
                            list.Add(item);
                        }
                    }
                }
                // Matches are collected first and removed afterwards, because removing from
                // _dataSource while enumerating it in the loop above would throw.
                foreach (var gibmikro in list)
                {
                    _dataSource.Remove(gibmikro);
                }
                RefreshGridInvoiceList();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including a null GIBVergiNo or malformed JSON, ends here with the
                // loading indicator closed and the full exception text shown.
                SharedForms.Loading.Close();
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Rebinds the grid the same way as RefreshGrid, then walks every column. Each double or
        /// decimal column gets two-decimal formatting and a Sum in the footer, which the designer
        /// turns on. The GIBUnvan column gets a Count summary instead.
        /// </summary>
        private void RefreshGridInvoiceList()
        {
            gridControlInvoiceList.DataSource = null;
            gridControlInvoiceList.DataSource = _dataSource;
            gridViewInvoiceList.BestFitColumns();
            for (int i = 0; i < gridViewInvoiceList.Columns.Count; i++)
            {
                if ((gridViewInvoiceList.Columns[i].ColumnType == typeof(double)) || (gridViewInvoiceList.Columns[i].ColumnType == typeof(decimal)))
                {
                    this.gridViewInvoiceList.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.gridViewInvoiceList.Columns[i].DisplayFormat.FormatString = "N2";
                    this.gridViewInvoiceList.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    this.gridViewInvoiceList.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewInvoiceList.Columns[i].FieldName == "GIBUnvan")
                {
                    this.gridViewInvoiceList.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.gridViewInvoiceList.Columns[i].DisplayFormat.FormatString = "N2";
                    this.gridViewInvoiceList.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    this.gridViewInvoiceList.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
        }
        /// <summary>
        /// Both editors start at today, so a first refresh covers a single day.
        /// </summary>
        private void frm_272_List_Load(object sender, EventArgs e)
        {
            dtIlkTarih.DateTime = DateTime.Now.Date;
            dtSonTarih.DateTime = DateTime.Now.Date;
        }
        private void btnOrderList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty grid or the
            // auto-filter row.
            if (gridViewInvoiceList.FocusedRowHandle < 0)
            {
                return;
            }
            // The cast holds because the grid is bound only to _dataSource, a list of GIBMikro.
            mdl_203_efaturakontrol.GIBMikro _gibmikro = (mdl_203_efaturakontrol.GIBMikro)gridViewInvoiceList.GetFocusedRow();
            // Copies the row's number, date, tax number and amounts into the DTO that the
            // order-list form takes. The form opens maximized and modal, and this grid is not
            // refreshed after it closes.
            EarchiveInvoiceListDto _dto = new EarchiveInvoiceListDto()
            {
                FaturaNo = _gibmikro.GIBNo,
                FaturaTarihi = _gibmikro.GIBTarih,
                VergiNumarasi = _gibmikro.GIBVergiNo,
                OdenecekTutar = _gibmikro.GIBToplam,
                VergiTutar = _gibmikro.GIBVergi,
                ToplamTutar = _gibmikro.GIBMatrah
            };
            frm_270_SiparisListesi _frm = new frm_270_SiparisListesi(_dto, _gibmikro.InvoiceType);
            _frm.StartPosition = FormStartPosition.CenterParent;
            _frm.WindowState = FormWindowState.Maximized;
            _frm.ShowDialog();
        }
        private void btnFaturaGoster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewInvoiceList.FocusedRowHandle < 0)
                {
                    return;
                }
                // The invoice is identified by the GIBId cell of the focused row, read as a
                // string.
                var _id = TeldaRia.Tools.getstring(gridViewInvoiceList.GetFocusedRowCellValue(gridViewInvoiceList.Columns["GIBId"]));
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var result = _mdl203.GetIncomingInvoiceDocumentHtmlFromId(_id);
                if (!result.Success)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(Text, result.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The returned bytes are a zip archive, and only its first entry is read, as the
                // invoice's HTML.
                using (var ms = new MemoryStream(result.Data))
                using (var archive = new ZipArchive(ms, ZipArchiveMode.Read))
                {
                    // First() throws on an empty archive, and the catch block below reports that.
                    var entry = archive.Entries.First();
                    Stream newEntryStream = entry.Open();
                    // With byte-order-mark detection on, a BOM in the entry overrides
                    // Encoding.Default.
                    using (StreamReader xmlReader = new StreamReader(newEntryStream, Encoding.Default, true))
                    {
                        // The loading indicator is closed before the modal preview opens, so it
                        // does not stay on screen over it.
                        SharedForms.Loading.Close();
                        var _htmlResult = xmlReader.ReadToEnd();
                        using (SatinalmaYonetimi.Raporlar.frm_203_webform _frm = new SatinalmaYonetimi.Raporlar.frm_203_webform())
                        {
                            _frm.Size = new System.Drawing.Size(840, 900);
                            _frm.webBrowser.DocumentText = _htmlResult;
                            _frm.StartPosition = FormStartPosition.CenterParent;
                            _frm.ShowDialog();
                        }
                    }
                    newEntryStream.Dispose();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }
        private void btnXls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog _fileDialog = new SaveFileDialog();
                _fileDialog.Filter = "Excel|*.xls";
                if (_fileDialog.ShowDialog() == DialogResult.OK)
                {
                    string _exportFilePath = "";
                    // ChangeExtension forces the .xls extension whatever the user typed, so
                    // "rapor.txt" becomes "rapor.xls".
                    _exportFilePath = Path.ChangeExtension(_fileDialog.FileName, ".xls");
                    XlsExportOptionsEx _exportOptions = new XlsExportOptionsEx();
                    // WYSIWYG exports the view as displayed, so active auto-filter conditions and
                    // the formatted footer carry into the file.
                    _exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    _exportOptions.SheetName = "ORNEK FIRMA";
                    // Turning off print auto-width keeps the grid's best-fit column widths in the
                    // exported sheet.
                    gridViewInvoiceList.OptionsPrint.AutoWidth = false;
                    gridViewInvoiceList.ExportToXls(_exportFilePath, _exportOptions);
                    var diResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (diResult == DialogResult.Yes)
                    {
                        // Opens the file with whatever program the system associates with .xls.
                        Process.Start(_exportFilePath);
                    }
                }
                _fileDialog.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// This button is hidden in the designer. It asks for all incoming invoices in the range
        /// and, on success, only shows "OK"; the grid and _dataSource stay unchanged.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var _r = _mdl203.GetAllIncomingInvoiceFromDate(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date);
                if (!_r.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(Text, _r.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                _tl.MesajGoster(
                        Text, 
                        "OK", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Information
                    );
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }
        private void btnxml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewInvoiceList.FocusedRowHandle < 0)
                {
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // A fresh login runs on every click, and on success Sonuc carries the session id
                // used for the download request.
                var _r = _mdl203.Login();
                if (!_r.Basarili)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, Text, _r.Sonuc);
                    return;
                }
                var sessionId = _r.Sonuc;
                var _id = TeldaRia.Tools.getstring(gridViewInvoiceList.GetFocusedRowCellValue(gridViewInvoiceList.Columns["GIBId"]));
                // The UBL document is requested by UUID, using the focused row's GIBId, as an
                // incoming invoice, with the session's temporary folder as the working path.
                DownloadInvoiceUBLRequest _request = new DownloadInvoiceUBLRequest
                {
                    SessionId = sessionId,
                    UUID = _id,
                    InvoicePositionType = InvoicePositionTypes.Incoming,
                    TempFilePath = Utilities.Oturum.o.session.folderpath.TemporaryFolder
                };
                var lResult = _mikroConnectorService.DownloadInvoiceUBLTR(_request);
                if (!lResult.Success)
                {
                    SharedForms.Loading.Close();
                    _tl.ShowWarningMessage(this, Text, lResult.Message);
                    return;
                }
                using (SaveFileDialog lSaveFileDialog = new SaveFileDialog())
                {
                    // The dialog offers "<GIBId>.xml" as the default name, and OverwritePrompt
                    // asks before replacing an existing file.
                    lSaveFileDialog.FileName = _id + ".xml";
                    lSaveFileDialog.Filter = "XML files | *.xml";
                    lSaveFileDialog.OverwritePrompt = true;
                    if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The loading indicator is closed on both the save and the cancel branch,
                        // so it never outlives the dialog.
                        SharedForms.Loading.Close();
                        // Writes the downloaded content exactly as received, with no re-encoding.
                        File.WriteAllBytes(lSaveFileDialog.FileName, lResult.Data.FileContent);
                        _tl.ShowInformationMessage(this, Text, "XML Dosyası Kaydedildi!");
                    }
                    else
                    {
                        SharedForms.Loading.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }
        #endregion Events
    }
}
