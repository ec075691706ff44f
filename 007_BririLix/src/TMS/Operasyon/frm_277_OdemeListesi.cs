/*
 * Shows a ribbon form with three tabbed grids, each bound to its own in-memory list: invoice
 * payment rows, orders for the Mikro transfer, and open orders for the 2026-and-later transfer.
 * Each list is filled by a ribbon handler that calls a model method, checks its Basarili flag, and
 * deserializes the JSON text in Sonuc. Transfer handlers work the same way: they commit the
 * pending cell edit, gather the rows whose IsSelected box is ticked, and pass them to a model
 * call. They then reload the matching grid. Documents dated 2025 or earlier and those dated 2026
 * or later go to different model methods. The database names, document series and warehouse number
 * come from menu parameters read in the Load event, so handlers that use them depend on Load
 * having run first.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using BririLix.SharedForms;
using BririLix.Sistem;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.TMS.Operasyonlar;
using static JalmeRia.Params;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.TMS.Operasyon
{
    public partial class frm_277_OdemeListesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Menu number passed to MenuParametreleri, so it decides which parameter set SetParameters
        /// reads.
        /// </summary>
        private int _menuNo = 277;
        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Backing list of the first tab's grid. Grid edits, such as the IsSelected tick and
        /// OdenecekTutar, are written straight into these objects. btnOnayla reads them back from
        /// here.
        /// </summary>
        List<mdl_277_OdemeListesi.Invoice> _dataSource;
        /// <summary>
        /// Backing list of the second tab's grid (gridControl). It is replaced on every reload, so
        /// RefreshGridOrders has to rebind the grid afterwards.
        /// </summary>
        List<mdl_274_SiparisAktarim.IncomeListDto> _dataSourceSiparis;
        /// <summary>
        /// Backing list of the third tab's grid. It holds the same DTO type as _dataSourceSiparis
        /// but is filled and transferred separately.
        /// </summary>
        List<mdl_274_SiparisAktarim.IncomeListDto> _dataSourceAcikSiparis;
        mdl_274_SiparisAktarim _mdlsiparis;
        mdl_277_OdemeListesi _mdl;
        public mdlparametreler _mdlparametreler;

        /// <summary>
        /// This field and the next three keep their initial empty or zero values unless
        /// SetParameters finds the matching parameter number. btnAcikSiparisMikroyaAktar refuses to
        /// run while any of the three strings is empty.
        /// </summary>
        string _kaynakVeriTabanı = string.Empty;
        string _valtavoVeriTabanı = string.Empty;
        string _satinAlmaEvrakSeri = string.Empty;
        int _depoNo = 0;

        public frm_277_OdemeListesi()
        {
            InitializeComponent();
            // These ribbon switches hide the application button, the display and customize menus,
            // and the collapse button. The page headers stay visible.
            ribbon.Manager.UseF10KeyForMenu = false;
            ribbon.ShowApplicationButton = DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DefaultBoolean.False;
            ribbon.ShowMoreCommandsButton = DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            _tl = new BririLix.Sistem.Tools();
            // Both models are built from the current session. _mdl serves the payment list tab;
            // _mdlsiparis serves both order tabs and the order rollback actions.
            _mdl = new mdl_277_OdemeListesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlsiparis = new mdl_274_SiparisAktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _dataSource = new List<mdl_277_OdemeListesi.Invoice>();
            _dataSourceSiparis = new List<mdl_274_SiparisAktarim.IncomeListDto>();
            _mdlparametreler = new mdlparametreler(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // The grids are bound to empty lists here so that PopulateColumns can build columns
            // from the item types before any data exists.
            gridControlInvoices.DataSource = _dataSource;
            gridControl.DataSource = _dataSourceSiparis;
            gridViewInvoices.PopulateColumns();
            // Every generated invoice column starts read-only. Then only the selection box and the
            // amount to pay are reopened for editing. Both lookups assume the Invoice type has
            // properties with exactly these names.
            for (int i = 0; i < gridViewInvoices.Columns.Count; i++)
            {
                gridViewInvoices.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridViewInvoices.Columns["IsSelected"].OptionsColumn.AllowEdit = true;
            gridViewInvoices.Columns["OdenecekTutar"].OptionsColumn.AllowEdit = true;
            _dataSourceAcikSiparis = new List<mdl_274_SiparisAktarim.IncomeListDto>();
            gridControlAcikSiparisler.DataSource = _dataSourceAcikSiparis;
            // The open-orders grid gets its columns now. Its number formats and footer sums are
            // only applied later, by RefreshGridAcikSiparisler.
            gridViewAcikSiparisler.PopulateColumns();
            gridViewAcikSiparisler.BestFitColumns();
        }

        /// <summary>
        /// Reads this menu's parameter list, sent as JSON by MenuParametreleri, and copies four
        /// values by parameter number into the fields. A missing number leaves its field at its
        /// previous value, so a partly configured menu loads without error.
        /// </summary>
        private void SetParameters()
        {
            var lst = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);

            // The value of parameter 1107 becomes the document series passed to the 2026 order and
            // invoice calls.
            var fonksiyonParamSatinAlmaEvrakSeri = lst.Find(x => (int)x.parametreno == 1107);
            if (fonksiyonParamSatinAlmaEvrakSeri != null)
            {
                _satinAlmaEvrakSeri = fonksiyonParamSatinAlmaEvrakSeri.sonuc.getstring();
            }

            // Parameter 20413 fills _valtavoVeriTabanı and parameter 20412 fills
            // _kaynakVeriTabanı. The two are always passed together to the 2026 model methods.
            var fonksiyonParamValtavoVeriTabanı = lst.Find(x => (int)x.parametreno == 20413);
            if (fonksiyonParamValtavoVeriTabanı != null)
            {
                _valtavoVeriTabanı = fonksiyonParamValtavoVeriTabanı.sonuc.getstring();
            }

            var fonksiyonParamKaynakVeriTabanı = lst.Find(x => (int)x.parametreno == 20412);
            if (fonksiyonParamKaynakVeriTabanı != null)
            {
                _kaynakVeriTabanı = fonksiyonParamKaynakVeriTabanı.sonuc.getstring();
            }

            // Parameter 1011 is converted with Tamsayi and becomes the warehouse number. No
            // handler checks this value before it is used.
            var fonksiyonParamDepoNo = lst.Find(x => (int)x.parametreno == 1011);
            if (fonksiyonParamDepoNo != null)
            {
                _depoNo = fonksiyonParamDepoNo.sonuc.Tamsayi();
            }
        }

        /// <summary>
        /// Rebinds the invoice grid after _dataSource has been replaced. Clearing DataSource first
        /// forces the grid to reread the list even if the reference looks the same. FullTitle gets
        /// a fixed width of 250 after best-fit, so long titles do not stretch the column.
        /// </summary>
        private void RefreshGridInvoices()
        {
            gridControlInvoices.DataSource = null;
            gridControlInvoices.DataSource = _dataSource;
            gridViewInvoices.BestFitColumns();
            gridViewInvoices.Columns["FullTitle"].Width = 250;
        }

        /// <summary>
        /// Loads payment rows for the chosen date range and fills in the editable amount to pay for
        /// each row, then rebinds the grid.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // .Date drops any time part, so the range runs from the start day to the end day
                // as whole dates.
                var rtn = _mdl.Listele(dtStartDate.DateTime.Date, dtEndDate.DateTime.Date);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    return;
                }
                _dataSource = new List<mdl_277_OdemeListesi.Invoice>();
                _dataSource = JsonConvert.DeserializeObject<List<mdl_277_OdemeListesi.Invoice>>(rtn.Sonuc);

                // Prefills the amount to pay. A completed document with KalanBakiye 150 gets 150.
                // An open document with PaymentAmount 40 gets 0. An open document with
                // PaymentAmount 0 and TotalPrice 500 gets 500.
                foreach (var row in _dataSource)
                {
                    if (row.DocumentCompleted)
                    {
                        row.OdenecekTutar = row.KalanBakiye;
                    }
                    else
                    {
                        if (row.PaymentAmount > 0)
                        {
                            row.OdenecekTutar = 0;
                        }
                        else
                        {
                            row.OdenecekTutar = row.TotalPrice;
                        }
                    }
                }

                RefreshGridInvoices();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Sets the default range from AyinIlkGunu and AyinSonGunu of today's date, then loads the
        /// menu parameters. All handlers that use the parameter fields depend on this having run.
        /// </summary>
        private void frm_277_OdemeListesi_Load(object sender, EventArgs e)
        {
            dtStartDate.EditValue = TeldaRia.Tools.AyinIlkGunu(DateTime.Now.Date);
            dtEndDate.EditValue = TeldaRia.Tools.AyinSonGunu(DateTime.Now.Date);
            SetParameters();
        }

        /// <summary>
        /// PostEditor commits a check box still being edited, so a tick just made is visible in
        /// _dataSource before the selection test. If nothing is ticked, a warning is shown and the
        /// method stops.
        /// </summary>
        private void btnOnayla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewInvoices.PostEditor();
                if (!_dataSource.Any(x => x.IsSelected))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satır Seçiniz!");
                    return;
                }

                var selectedRows = _dataSource.Where(x => x.IsSelected).ToList();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Asks the model for the focused invoice's document by TMSDespatchInvoiceId. The string it
        /// returns is handed to Process.Start, so the shell opens it with whatever program is
        /// associated with it. A negative focused handle, such as the auto-filter row, does
        /// nothing.
        /// </summary>
        private void btnShowInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewInvoices.FocusedRowHandle < 0) return;
                var focusedRow = (mdl_277_OdemeListesi.Invoice)gridViewInvoices.GetFocusedRow();
                var rtn = _mdl.ShowInvoice(focusedRow.TMSDespatchInvoiceId);
                if (!rtn.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, rtn.Sonuc);
                    return;
                }

                Process.Start(rtn.Sonuc);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Exports the invoice grid to an .xlsx file as it is drawn on screen (WYSIWYG). AutoWidth
        /// is switched off so the exported columns keep their on-screen widths.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog f = new SaveFileDialog();
                f.Filter = "Excel|*.xlsx";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    string exportFileName = "";
                    exportFileName = f.FileName + ".xlsx";

                    DevExpress.XtraPrinting.XlsxExportOptionsEx opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    opt.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    opt.SheetName = "ÖRNEK YAZILIM";

                    gridViewInvoices.OptionsPrint.AutoWidth = false;
                    gridViewInvoices.ExportToXlsx(exportFileName, opt);

                    DialogResult secim = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (secim == DialogResult.Yes)
                    {
                        Process.Start(exportFileName);
                    }
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                // The catch block re-enables the form and closes any loading dialog before showing
                // the error text.
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds the order grid and formats it. Each double or decimal column shows two decimals
        /// with a footer sum. The IsSelected column's footer shows a Count summary with no
        /// decimals.
        /// </summary>
        private void RefreshGridOrders()
        {
            gridControl.DataSource = null;
            gridControl.DataSource = _dataSourceSiparis;
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                if (gridView.Columns[i].ColumnType == typeof(double) || gridView.Columns[i].ColumnType == typeof(decimal))
                {
                    gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView.Columns[i].DisplayFormat.FormatString = "N2";
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[i].FieldName == "IsSelected")
                {
                    gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridView.Columns[i].DisplayFormat.FormatString = "N0";
                    gridView.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
            }
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Does the same as RefreshGridOrders, but for the open-orders tab, so both order grids
        /// show numbers the same way.
        /// </summary>
        private void RefreshGridAcikSiparisler()
        {
            gridControlAcikSiparisler.DataSource = null;
            gridControlAcikSiparisler.DataSource = _dataSourceAcikSiparis;
            for (int i = 0; i < gridViewAcikSiparisler.Columns.Count; i++)
            {
                if (gridViewAcikSiparisler.Columns[i].ColumnType == typeof(double) || gridViewAcikSiparisler.Columns[i].ColumnType == typeof(decimal))
                {
                    gridViewAcikSiparisler.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewAcikSiparisler.Columns[i].DisplayFormat.FormatString = "N2";
                    gridViewAcikSiparisler.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridViewAcikSiparisler.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridViewAcikSiparisler.Columns[i].FieldName == "IsSelected")
                {
                    gridViewAcikSiparisler.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewAcikSiparisler.Columns[i].DisplayFormat.FormatString = "N0";
                    gridViewAcikSiparisler.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    gridViewAcikSiparisler.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
            }
            gridViewAcikSiparisler.BestFitColumns();
        }

        /// <summary>
        /// Fills the second tab from AcikSiparisleriListele for the chosen dates. Other handlers
        /// call it with null arguments to reload that tab after an action, since it does not use
        /// sender or e.
        /// </summary>
        private void btnYenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var rtn = _mdlsiparis.AcikSiparisleriListele(dtStartDate.DateTime.Date, dtEndDate.DateTime.Date);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    return;
                }
                _dataSourceSiparis = new List<mdl_274_SiparisAktarim.IncomeListDto>();
                _dataSourceSiparis = JsonConvert.DeserializeObject<List<mdl_274_SiparisAktarim.IncomeListDto>>(rtn.Sonuc);
                RefreshGridOrders();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Sends the ticked orders on the second tab to SatinAlmaOnayla and then reloads that tab,
        /// whether the call succeeded or failed.
        /// </summary>
        private void btnMikroAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridView.PostEditor();
                if (!_dataSourceSiparis.Any(x => x.IsSelected))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satır Seçiniz!");
                    return;
                }

                // Only ticked rows dated 2025 or earlier are passed on. If every ticked row is
                // dated 2026, the list handed to the model is empty, even though the check above
                // passed.
                var selectedRows = _dataSourceSiparis.Where(x => x.IsSelected && x.DocumentDate.Year <= 2025).ToList();

                Loading.Show(Utilities.Oturum.o, this);
                var rtn = _mdlsiparis.SatinAlmaOnayla(selectedRows);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    btnYenile_ItemClick(null, null);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Kayıt Tamamlandı!");
                btnYenile_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnFaturaIptali_ItemClick(object sender, ItemClickEventArgs e)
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
        /// Only the ADMIN user code may run this. It works on the focused row of the payment list
        /// tab, not the order tab.
        /// </summary>
        private void btnSiparisGeriCek_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.userkod != "ADMIN") return;
                if (gridViewInvoices.FocusedRowHandle < 0) return;

                Loading.Show(Utilities.Oturum.o, this);

                var focusedRow = (mdl_277_OdemeListesi.Invoice)gridViewInvoices.GetFocusedRow();

                if (focusedRow != null)
                {
                    // Picks the model call by document year. A row dated 2025 is undone through
                    // SatinAlmaOnayIptal. A row dated 2026 is deleted through
                    // SatinAlmaSiparisSil26, using the two database names from the parameters.
                    if (focusedRow.DocumentDate.Year <= 2025)
                    {
                        var rtn = _mdlsiparis.SatinAlmaOnayIptal(focusedRow);
                        if (!rtn.Basarili)
                        {
                            _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                            return;
                        }
                    }
                    else if (focusedRow.DocumentDate.Year >= 2026)
                    {
                        var rtn = _mdlsiparis.SatinAlmaSiparisSil26(_kaynakVeriTabanı, _valtavoVeriTabanı, focusedRow);
                        if (!rtn.Basarili)
                        {
                            _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                            return;
                        }
                    }
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Kayıt Tamamlandı!");
                // After either branch, the second tab is reloaded so that orders released by the
                // rollback appear again.
                btnYenile_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Restricted to the ADMIN user code. It passes the focused payment row to
        /// SatinAlmaSiparisptalLokal whatever its date, then reloads the order tab.
        /// </summary>
        private void btnSatinAlmaGeriAl_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.userkod != "ADMIN") return;
                if (gridViewInvoices.FocusedRowHandle < 0) return;

                Loading.Show(Utilities.Oturum.o, this);

                var focusedRow = (mdl_277_OdemeListesi.Invoice)gridViewInvoices.GetFocusedRow();

                var rtn = _mdlsiparis.SatinAlmaSiparisptalLokal(focusedRow);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Kayıt Tamamlandı!");
                btnYenile_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Allowed for the user codes ADMIN and 7078. The call SiparisFaturalastir takes no
        /// arguments, so the grid focus and date range do not affect what it processes.
        /// </summary>
        private void btnSiparisListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                if (Utilities.Oturum.o.session.userkod != "ADMIN" && Utilities.Oturum.o.session.userkod != "7078") return;

                var focusedRow = (mdl_277_OdemeListesi.Invoice)gridViewInvoices.GetFocusedRow();
                var rtn = _mdl.SiparisFaturalastir();
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Aktarım Tamamlandı!");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Ticks IsSelected on every row currently in the order grid's view whose InvoiceAddressId
        /// converts to a positive number. An active auto-filter therefore limits which rows get
        /// ticked. Any exception is swallowed, so a failure leaves some rows ticked and others not,
        /// with no message.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    var InvoiceAddressId = gridView.GetRowCellValue(i, gridView.Columns["InvoiceAddressId"]).Tamsayi();
                    if (InvoiceAddressId > 0) gridView.SetRowCellValue(i, gridView.Columns["IsSelected"], true);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Exports the second tab's grid with the same settings as the invoice export.
        /// </summary>
        private void btnxlsx2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog f = new SaveFileDialog();
                f.Filter = "Excel|*.xlsx";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    string exportFileName = "";
                    exportFileName = f.FileName + ".xlsx";

                    DevExpress.XtraPrinting.XlsxExportOptionsEx opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    opt.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    opt.SheetName = "ÖRNEK YAZILIM";

                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToXlsx(exportFileName, opt);

                    DialogResult secim = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (secim == DialogResult.Yes)
                    {
                        Process.Start(exportFileName);
                    }
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stops the IsSelected check box from opening on the order grid when the focused row's
        /// InvoiceAddressId converts to 0. Together with the select-all rule, this means rows
        /// without an invoice address cannot be selected.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var row = gridView.GetFocusedRowCellValue(gridView.Columns["InvoiceAddressId"]).Tamsayi();

            if (View.FocusedColumn.FieldName == "IsSelected" && row == 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Loads the third tab from the same AcikSiparisleriListele call that btnYenile_ItemClick
        /// uses, but into the separate open-orders list and grid.
        /// </summary>
        private void btnAcikSiparisler_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                var rtn = _mdlsiparis.AcikSiparisleriListele(dtStartDate.DateTime.Date, dtEndDate.DateTime.Date);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    return;
                }
                _dataSourceAcikSiparis = new List<mdl_274_SiparisAktarim.IncomeListDto>();
                _dataSourceAcikSiparis = JsonConvert.DeserializeObject<List<mdl_274_SiparisAktarim.IncomeListDto>>(rtn.Sonuc);
                RefreshGridAcikSiparisler();
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Creates purchase orders for the ticked open orders through
        /// SatinAlmaSiparisiOlusturOnay26, then reloads the third tab on success and on failure.
        /// </summary>
        private void btnAcikSiparisMikroyaAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewAcikSiparisler.PostEditor();
                if (!_dataSourceAcikSiparis.Any(x => x.IsSelected))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Satır Seçiniz!");
                    return;
                }
                // Both database names and the document series must be set. The warehouse number is
                // passed even when it is still 0.
                if (string.IsNullOrEmpty(_kaynakVeriTabanı) || string.IsNullOrEmpty(_valtavoVeriTabanı) || string.IsNullOrEmpty(_satinAlmaEvrakSeri))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Parametreleri Tanımlayınız!");
                    return;
                }

                // Only ticked rows dated 2026 or later are sent. This mirrors the 2025-or-earlier
                // filter used for the second tab.
                var selectedRows = _dataSourceAcikSiparis.Where(x => x.IsSelected && x.DocumentDate.Year >= 2026).ToList();

                Loading.Show(Utilities.Oturum.o, this);
                var rtn = _mdlsiparis.SatinAlmaSiparisiOlusturOnay26(_kaynakVeriTabanı, _valtavoVeriTabanı, _satinAlmaEvrakSeri, _depoNo, selectedRows);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    btnAcikSiparisler_ItemClick(null, null);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Kayıt Tamamlandı!");
                btnAcikSiparisler_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Ticks a row only when both InvoiceAddressId and CurrentAccountTypeExist are positive.
        /// Rows drawn in red by the style handler are therefore skipped, although they can still be
        /// ticked by hand when they have an invoice address.
        /// </summary>
        private void btnAcikSiparisSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                for (int i = 0; i < gridViewAcikSiparisler.RowCount; i++)
                {
                    var InvoiceAddressId = gridViewAcikSiparisler.GetRowCellValue(i, gridViewAcikSiparisler.Columns["InvoiceAddressId"]).Tamsayi();
                    var CurrentAccountTypeExist = gridViewAcikSiparisler.GetRowCellValue(i, gridViewAcikSiparisler.Columns["CurrentAccountTypeExist"]).Tamsayi();
                    if (InvoiceAddressId > 0 && CurrentAccountTypeExist > 0)
                    {
                        gridViewAcikSiparisler.SetRowCellValue(i, gridViewAcikSiparisler.Columns["IsSelected"], true);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Unlike the other two exports, this one writes to the file name exactly as chosen in the
        /// dialog and opens that same path.
        /// </summary>
        private void btnAcikSiparislerXlsx_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog f = new SaveFileDialog();
                f.Filter = "Excel|*.xlsx";

                if (f.ShowDialog() == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsxExportOptionsEx opt = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    opt.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    opt.SheetName = "ÖRNEK YAZILIM";

                    gridViewAcikSiparisler.OptionsPrint.AutoWidth = false;
                    gridViewAcikSiparisler.ExportToXlsx(f.FileName, opt);

                    DialogResult secim = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (secim == DialogResult.Yes)
                    {
                        Process.Start(f.FileName);
                    }
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Allowed for the user codes ADMIN and 7078. It passes the three parameter values to
        /// SatinAlmaSiparisiniFaturaOlustur26 without using any grid selection, then reports
        /// completion without reloading a grid.
        /// </summary>
        private void btnSiparisFaturalastir26_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                if (Utilities.Oturum.o.session.userkod != "ADMIN" && Utilities.Oturum.o.session.userkod != "7078") return;

                var rtn = _mdlsiparis.SatinAlmaSiparisiniFaturaOlustur26(_kaynakVeriTabanı, _valtavoVeriTabanı, _satinAlmaEvrakSeri);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Aktarım Tamamlandı!");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// ADMIN only. It cancels the focused payment row through SatinAlmaOnayIptal whatever its
        /// year, then reloads the second tab.
        /// </summary>
        private void btnSiparisIptal26_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.userkod != "ADMIN") return;
                if (gridViewInvoices.FocusedRowHandle < 0) return;

                Loading.Show(Utilities.Oturum.o, this);

                var focusedRow = (mdl_277_OdemeListesi.Invoice)gridViewInvoices.GetFocusedRow();

                var rtn = _mdlsiparis.SatinAlmaOnayIptal(focusedRow);
                if (!rtn.Basarili)
                {
                    _tl.ShowErrorMessage(this, this.Text, rtn.Sonuc);
                    return;
                }
                Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "Kayıt Tamamlandı!");
                btnYenile_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Applies the same InvoiceAddressId check as gridView_ShowingEditor to the open-orders
        /// grid, so the IsSelected box cannot be edited on rows where that value converts to 0.
        /// </summary>
        private void gridViewAcikSiparisler_ShowingEditor(object sender, CancelEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var row = gridViewAcikSiparisler.GetFocusedRowCellValue(gridViewAcikSiparisler.Columns["InvoiceAddressId"]).Tamsayi();

            if (View.FocusedColumn.FieldName == "IsSelected" && row == 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Marks open orders whose CurrentAccountTypeExist converts to 0 with a red background and
        /// bold white text, which makes them easy to spot before selecting.
        /// </summary>
        private void gridViewAcikSiparisler_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var grd = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Negative row handles, such as the auto-filter row, are skipped, so only data rows
            // are read and coloured.
            if (e.RowHandle >= 0)
            {
                var CurrentAccountTypeExist = grd.GetRowCellValue(e.RowHandle, grd.Columns["CurrentAccountTypeExist"]).Tamsayi();
                if (CurrentAccountTypeExist == 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(250, 000, 000);
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }
    }
}
