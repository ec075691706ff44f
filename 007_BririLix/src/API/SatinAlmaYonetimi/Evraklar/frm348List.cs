using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Enums;
using Reel.Infrastructure.EDocumentConnectors;
using BririLix.SatinalmaYonetimi.Raporlar;
using BririLix.SharedForms;
using ZallaNix.SatınAlmaYonetimi.Raporlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BririLix.API.SatinAlmaYonetimi.Evraklar
{
    public partial class frm348List : RibbonForm
    {
        private BririLix.Sistem.Tools _tl;
        private EDocumentNesConnectorService _eDocumentNesConnectorService;
        private mdl_203_efaturakontrol _mdl203;

        List<GetAllIncomingEInvoicesResponse> _dataSourceInvoices;

        private RepositoryItemButtonEdit btnInvoiceRead;
        private RepositoryItemButtonEdit btnInvoiceUnRead;

        public frm348List()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _eDocumentNesConnectorService = new EDocumentNesConnectorService();
            _mdl203 = new mdl_203_efaturakontrol(Oturum.o, Oturum.o.session);
            _dataSourceInvoices = new List<GetAllIncomingEInvoicesResponse>();

            // The grid starts bound to an empty list, so its columns and the added button columns
            // exist before the first listing.
            gridControlInvoices.DataSource = _dataSourceInvoices;
            gridViewInvoices.BestFitColumns();

            #region Fatura Gösterme Kolonu

            string avatarIconImage = "devav/actions/search_16x16.png";
            RepositoryItemButtonEdit btnInvoiceView = new RepositoryItemButtonEdit();
            btnInvoiceView.ButtonClick += BtnShowHTML_ButtonClick;
            btnInvoiceView.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnInvoiceView.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnInvoiceView.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage(avatarIconImage);
            btnInvoiceView.Buttons[0].ToolTip = "Faturayı Görüntüle";
            // The action columns are unbound and identified only by field name. They are pinned to
            // the left at indexes 0 to 2 and cannot be moved, hidden, sorted or filtered, so the
            // buttons stay in place.
            GridColumn gridClnInvoiceView = gridViewInvoices.Columns.AddVisible("btnShowHTML", "Görüntüle");
            gridClnInvoiceView.VisibleIndex = 0;
            gridClnInvoiceView.ColumnEdit = btnInvoiceView;
            gridClnInvoiceView.Width = 70;
            gridClnInvoiceView.MaxWidth = 70;
            gridClnInvoiceView.OptionsColumn.FixedWidth = true;
            gridClnInvoiceView.Fixed = FixedStyle.Left;
            gridClnInvoiceView.OptionsColumn.ShowInCustomizationForm = false;
            gridClnInvoiceView.OptionsColumn.AllowMove = false;
            gridClnInvoiceView.OptionsFilter.AllowFilter = false;
            gridClnInvoiceView.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridClnInvoiceView.OptionsFilter.AllowAutoFilter = false;
            gridClnInvoiceView.OptionsColumn.AllowShowHide = false;

            btnInvoiceUnRead = new RepositoryItemButtonEdit();
            btnInvoiceUnRead.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnInvoiceUnRead.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnInvoiceUnRead.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/mail_16x16.png");
            btnInvoiceUnRead.Buttons[0].ToolTip = "Okundu Bilgisi";
            GridColumn gridClnInvoiceUnRead = gridViewInvoices.Columns.AddVisible("btnInvoiceUnRead", "Okundu Mu?");
            gridClnInvoiceUnRead.ColumnEdit = btnInvoiceUnRead;
            gridClnInvoiceUnRead.VisibleIndex = 1;
            gridClnInvoiceUnRead.Width = 70;
            gridClnInvoiceUnRead.MaxWidth = 70;
            gridClnInvoiceUnRead.OptionsColumn.FixedWidth = true;
            gridClnInvoiceUnRead.Fixed = FixedStyle.Left;
            gridClnInvoiceUnRead.OptionsColumn.ShowInCustomizationForm = false;
            gridClnInvoiceUnRead.OptionsColumn.AllowMove = false;
            gridClnInvoiceUnRead.OptionsFilter.AllowFilter = false;
            gridClnInvoiceUnRead.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridClnInvoiceUnRead.OptionsFilter.AllowAutoFilter = false;
            gridClnInvoiceUnRead.OptionsColumn.AllowShowHide = false;


            // This editor is not attached to any column here. CustomRowCellEdit hands it out for
            // rows whose IsRead is true.
            btnInvoiceRead = new RepositoryItemButtonEdit();
            btnInvoiceRead.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnInvoiceRead.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            btnInvoiceRead.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/mail/mail_16x16.png");
            // The disabled glyph marks the row as already read and cannot be clicked.
            btnInvoiceRead.Buttons[0].Enabled = false;
            btnInvoiceRead.Buttons[0].ToolTip = "Okundu Bilgisi";


            RepositoryItemButtonEdit btnDownloadPDF = new RepositoryItemButtonEdit();
            btnDownloadPDF.ButtonClick += BtnDownloadPDF_ButtonClick;
            btnDownloadPDF.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnDownloadPDF.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
            // The key must match the name the designer gives the image in imageCollection.
            // Otherwise the button has no glyph.
            btnDownloadPDF.Buttons[0].ImageOptions.Image = imageCollection.Images["exporttopdf_16x16"];
            btnDownloadPDF.Buttons[0].ToolTip = "Faturayı PDF Kaydet";
            GridColumn gridClndiBtnDownloadPDF = gridViewInvoices.Columns.AddVisible("btnDownloadPDF", "PDF");
            gridClndiBtnDownloadPDF.VisibleIndex = 2;
            gridClndiBtnDownloadPDF.ColumnEdit = btnDownloadPDF;
            gridClndiBtnDownloadPDF.Width = 50;
            gridClndiBtnDownloadPDF.MaxWidth = 50;
            gridClndiBtnDownloadPDF.OptionsColumn.FixedWidth = true;
            gridClndiBtnDownloadPDF.Fixed = FixedStyle.Left;
            gridClndiBtnDownloadPDF.OptionsColumn.ShowInCustomizationForm = false;
            gridClndiBtnDownloadPDF.OptionsColumn.AllowMove = false;
            gridClndiBtnDownloadPDF.OptionsFilter.AllowFilter = false;
            gridClndiBtnDownloadPDF.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridClndiBtnDownloadPDF.OptionsFilter.AllowAutoFilter = false;
            gridClndiBtnDownloadPDF.OptionsColumn.AllowShowHide = false;

            #endregion

        }

        /// <summary>
        /// Exports the focused invoice as a PDF through the NES connector, then saves it where the
        /// user chooses and offers to open it.
        /// </summary>
        private void BtnDownloadPDF_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The lookup's EditValue holds the whole settings object, not a key, because the
                // load handler assigns list items to it. This cast depends on that.
                EInvoiceIntegratorCompanySettingResponse supplier = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (supplier == null)
                {
                    return;
                }

                EinvoiceFileExportResponse result = null;
                EinvoiceFileExportRequest request = new EinvoiceFileExportRequest();
                request.EDocumentConnectorType = supplier.ConnectorAuth.EDocumentConnectorType;
                request.MikroAuth = supplier.ConnectorAuth.MikroAuth;
                request.NesAuth = supplier.ConnectorAuth.NesAuth;

                Loading.Show(Oturum.o, this);

                GetAllIncomingEInvoicesResponse selenctedData = (GetAllIncomingEInvoicesResponse)gridViewInvoices.GetFocusedRow();
                if (selenctedData != null)
                {
                    request.ExportType = EDocumentFileExportTypes.PDF;
                    request.EDocumentType = EDocumentTypes.EINVOICE;
                    request.UUID = selenctedData.ETTN;
                    request.InvoicePositionType = InvoicePositionTypes.Income;

                    // Only the NES connector is called. For any other connector type the result
                    // stays null, so nothing is saved and no message is shown.
                    if (request.EDocumentConnectorType == EDocumentConnectorTypes.NES)
                    {
                        IDataResult<EinvoiceFileExportResponse> reponseResult = _eDocumentNesConnectorService.GetEInvoiceFileExport(request);
                        if (!reponseResult.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, reponseResult.Message);
                            return;
                        }
                        result = new EinvoiceFileExportResponse();
                        result = reponseResult.Data;
                    }
                }

                if (result != null)
                {
                    // The suggested name is the document number and tax number joined by a dash.
                    // For example, DocumentNo "ABC2024000000012" and TaxNumber "1234567890" give
                    // "ABC2024000000012-1234567890.pdf".
                    string defaulfileName = selenctedData.DocumentNo + "-" + selenctedData.TaxNumber + ".pdf";
                    string fileName = SaveFileDialog(defaulfileName);
                    if (string.IsNullOrEmpty(fileName))
                    {
                        return;
                    }
                    // WriteAllBytes replaces an existing file. The save dialog has already asked
                    // the user about overwriting.
                    System.IO.File.WriteAllBytes(fileName, result.FileContent);
                    Loading.Close();
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // Process.Start on a file path opens it with the application Windows
                        // associates with .pdf.
                        Process.Start(fileName);
                    }
                }
                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }


        /// <summary>
        /// Fetches the focused invoice's HTML through the NES connector and shows it in a modal
        /// browser form.
        /// </summary>
        private void BtnShowHTML_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                EInvoiceIntegratorCompanySettingResponse supplier = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (supplier == null)
                {
                    return;
                }

                IncomingInvoiceHtmlResponse result = null;
                IncomingInvoiceHtmlRequest request = new IncomingInvoiceHtmlRequest();
                request.EDocumentConnectorType = supplier.ConnectorAuth.EDocumentConnectorType;
                request.MikroAuth = supplier.ConnectorAuth.MikroAuth;
                request.NesAuth = supplier.ConnectorAuth.NesAuth;

                GetAllIncomingEInvoicesResponse selenctedData = (GetAllIncomingEInvoicesResponse)gridViewInvoices.GetFocusedRow();
                Loading.Show(Oturum.o, this);

                if (selenctedData != null)
                {
                    request.ETTN = selenctedData.ETTN;
                    // The request carries IsRead = true, so the read flag goes to the connector
                    // together with the HTML fetch.
                    request.IsRead = true;
                    if (request.EDocumentConnectorType == EDocumentConnectorTypes.NES)
                    {
                        IDataResult<IncomingInvoiceHtmlResponse> reponseResult = _eDocumentNesConnectorService.GetIncomingInvoiceHtml(request);
                        if (!reponseResult.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, reponseResult.Message);
                            return;
                        }
                        result = new IncomingInvoiceHtmlResponse();
                        result = reponseResult.Data;
                    }
                }

                // The loading overlay is closed before the viewer opens, so the modal viewer is
                // not covered by it.
                Loading.Close();

                if (result != null)
                {
                    // Mevcut ekran boyutunu al
                    Rectangle screenSize = Screen.FromControl(this).WorkingArea;

                    using (frm_203_webform form = new frm_203_webform())
                    {
                        // Width is fixed at 840. Height is 90% of the working area of the screen
                        // that holds this form. For example, a working area 1040 high gives 936.
                        form.Size = new Size(840, (int)(screenSize.Height * 0.90)); // yükseklik 
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.webBrowser.DocumentText = result.HTML;
                        form.ShowDialog();
                        // The flag is set on the bound row object only after the viewer closes.
                        // RefreshData then makes CustomRowCellEdit swap this row to the disabled
                        // "read" button, without another listing call.
                        selenctedData.IsRead = true;
                        gridViewInvoices.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Sizes a viewer from the HTML. The width comes from the first table tag that has a
        /// numeric width attribute, and falls back to 800 when there is none or the HTML is blank.
        /// </summary>
        private Size GetHtmlDocumentSize(string html)
        {
            int defaultWidth = 800;

            if (!string.IsNullOrWhiteSpace(html))
            {
                // Only the digits right after width= are captured, so "800px" yields 800. A
                // percentage such as "100%" yields 100.
                System.Text.RegularExpressions.Match match =
                    System.Text.RegularExpressions.Regex.Match(
                        html,
                        @"<table[^>]*\bwidth\s*=\s*[""']?(\d+)",
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                if (match.Success && int.TryParse(match.Groups[1].Value, out int width))
                {
                    defaultWidth = width;
                }
            }

            // yükseklik formunun ekran boyutunda oluşmasını sağlar.
            Rectangle screenSize = Screen.FromControl(this).WorkingArea;
            // Adds 80 to the width but keeps it 40 short of the screen. On a 1920x1040 working
            // area, a table width of 1000 gives min(1080, 1880) = 1080 by 936. A width of 2000
            // gives 1880 by 936. No table gives 880 by 936.
            int finalWidth = Math.Min(defaultWidth + 80, screenSize.Width - 40);
            int finalHeight = (int)(screenSize.Height * 0.90);
             
            return new Size(finalWidth, finalHeight);
        }

        private void frm348List_Load(object sender, EventArgs e)
        {
            try
            {
                // The default range is the current month, from its first day to its last.
                dtStartDate.EditValue = Tools.AyinIlkGunu(DateTime.Now.Date);
                dtEndDate.EditValue = Tools.AyinSonGunu(DateTime.Now.Date);

                EInvoiceIntegratorCompanySettingRequest request = new EInvoiceIntegratorCompanySettingRequest();
                IDataResult<List<EInvoiceIntegratorCompanySettingResponse>> result = _mdl203.GetAllEInvoiceIntegratorCompanySettings(request);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, result.Message);
                    return;
                }

                List<EInvoiceIntegratorCompanySettingResponse> result1 = result.Data;

                gridLookUp.Properties.DataSource = result1;

                // Display the "text" part of text/value - Bu alan text blnacaktır.
                gridLookUp.Properties.DisplayMember = "CompanyName";

                // Title bar'da gösterilecek kolonlar. - Görünüm tipi tabloda gösterdiklerimiz
                gridLookUp.Properties.PopulateViewColumns();

                gridLookUp.Properties.View.OptionsView.ShowAutoFilterRow = false;

                gridLookUp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;

                // A VisibleIndex of -1 hides these columns in the popup but keeps the fields on
                // the bound object. ConnectorAuth is still read by every action.
                gridLookUp.Properties.View.Columns["BranchId"].VisibleIndex = -1;
                gridLookUp.Properties.View.Columns["ConnectorAuth"].VisibleIndex = -1;

                // The first company is preselected. With an empty list EditValue stays null, and
                // every action handler returns early on its supplier check.
                if (result1.Count > 0)
                {
                    gridLookUp.EditValue = result1[0];
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);
                EInvoiceIntegratorCompanySettingResponse supplier = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (supplier == null)
                {
                    return;
                }

                GetAllIncomingEInvoicesRequest request = new GetAllIncomingEInvoicesRequest();
                request.EDocumentConnectorType = supplier.ConnectorAuth.EDocumentConnectorType;
                request.MikroAuth = supplier.ConnectorAuth.MikroAuth;
                request.NesAuth = supplier.ConnectorAuth.NesAuth;
                // Date drops the time part, so both ends are sent as midnight of the chosen days.
                request.StartDate = dtStartDate.DateTime.Date;
                request.EndDate = dtEndDate.DateTime.Date;

                IDataResult<List<GetAllIncomingEInvoicesResponse>> result = _eDocumentNesConnectorService.GetAllIncomingEInvoices(request);
                if (!result.Success)
                {
                    _tl.ShowWarningMessage(this, Text, result);
                    return;
                }

                List<GetAllIncomingEInvoicesResponse> result1 = result.Data;

                // Setting null first forces the grid to drop the old binding before it binds to
                // the new list. From here on the grid rows are the objects in result1.
                gridControlInvoices.DataSource = null;
                gridControlInvoices.DataSource = result1;
                gridViewInvoices.BestFitColumns();

                Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as the view grid button, but with a fixed 840x800 viewer. It does not update
        /// the row's read flag afterwards.
        /// </summary>
        private void btnFaturaGöster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example in an empty grid or
                // on the auto-filter row.
                if (gridViewInvoices.FocusedRowHandle < 0)
                {
                    return;
                }

                EInvoiceIntegratorCompanySettingResponse supplier = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (supplier == null)
                {
                    return;
                }

                IncomingInvoiceHtmlResponse result = null;
                IncomingInvoiceHtmlRequest request = new IncomingInvoiceHtmlRequest();
                request.EDocumentConnectorType = supplier.ConnectorAuth.EDocumentConnectorType;
                request.MikroAuth = supplier.ConnectorAuth.MikroAuth;
                request.NesAuth = supplier.ConnectorAuth.NesAuth;

                GetAllIncomingEInvoicesResponse selenctedData = (GetAllIncomingEInvoicesResponse)gridViewInvoices.GetFocusedRow();
                if (selenctedData != null)
                {
                    request.ETTN = selenctedData.ETTN;
                    request.IsRead = true;
                    if (request.EDocumentConnectorType == EDocumentConnectorTypes.NES)
                    {
                        IDataResult<IncomingInvoiceHtmlResponse> reponseResult = _eDocumentNesConnectorService.GetIncomingInvoiceHtml(request);
                        if (!reponseResult.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, reponseResult.Message);
                            return;
                        }
                        result = new IncomingInvoiceHtmlResponse();
                        result = reponseResult.Data;
                    }
                }

                if (result != null)
                {
                    using (frm_203_webform _ = new frm_203_webform())
                    {
                        _.Size = new Size(840, 800); // yükseklik 
                        _.webBrowser.DocumentText = result.HTML;
                        _.StartPosition = FormStartPosition.CenterParent;
                        _.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Same flow as the PDF grid button, but it starts from the ribbon and first checks that a
        /// data row is focused.
        /// </summary>
        private void btnPdfIndir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewInvoices.FocusedRowHandle < 0)
                {
                    return;
                }
                EInvoiceIntegratorCompanySettingResponse supplier = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (supplier == null)
                {
                    return;
                }

                EinvoiceFileExportResponse result = null;
                EinvoiceFileExportRequest request = new EinvoiceFileExportRequest();
                request.EDocumentConnectorType = supplier.ConnectorAuth.EDocumentConnectorType;
                request.MikroAuth = supplier.ConnectorAuth.MikroAuth;
                request.NesAuth = supplier.ConnectorAuth.NesAuth;

                GetAllIncomingEInvoicesResponse selenctedData = (GetAllIncomingEInvoicesResponse)gridViewInvoices.GetFocusedRow();
                if (selenctedData != null)
                {
                    request.ExportType = EDocumentFileExportTypes.PDF;
                    request.EDocumentType = EDocumentTypes.EINVOICE;
                    request.UUID = selenctedData.ETTN;
                    request.InvoicePositionType = InvoicePositionTypes.Income;

                    if (request.EDocumentConnectorType == EDocumentConnectorTypes.NES)
                    {
                        IDataResult<EinvoiceFileExportResponse> reponseResult = _eDocumentNesConnectorService.GetEInvoiceFileExport(request);
                        if (!reponseResult.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, reponseResult.Message);
                            return;
                        }
                        result = new EinvoiceFileExportResponse();
                        result = reponseResult.Data;
                    }
                }

                if (result != null)
                {
                    string fileName = selenctedData.DocumentNo + "-" + selenctedData.TaxNumber + ".pdf";
                    string filePath = SaveFileDialog(fileName);
                    if (string.IsNullOrEmpty(filePath))
                    {
                        return;
                    }
                    System.IO.File.WriteAllBytes(filePath, result.FileContent);
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        Process.Start(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is not confirmed with OK.
        /// Callers treat an empty string as "stop".
        /// </summary>
        private string SaveFileDialog(string defaultFileName)
        {
            string result = string.Empty;
            var sfd = new SaveFileDialog();
            sfd.Filter = "PDF Dosyası|*.pdf";
            sfd.OverwritePrompt = true;
            // CreatePrompt asks for confirmation when the chosen file does not yet exist.
            // OverwritePrompt asks when it does.
            sfd.CreatePrompt = true;
            sfd.FileName = defaultFileName;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                return sfd.FileName;
            }
            else
            {
                result = string.Empty;
                return result;
            }
        }
        /// <summary>
        /// Colours any cell whose text contains one of the keywords, in whatever column it appears.
        /// The checks run in order and each one overwrites the last, so a value holding both
        /// "SATIS" and "IADE" ends up red.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Cells with a null value keep their default appearance. Exceptions here are
                // swallowed so that painting goes on.
                if (view.GetRowCellValue(e.RowHandle, e.Column) != null)
                {
                    var value = view.GetRowCellValue(e.RowHandle, e.Column).ToString();
                    if (value.Contains("SATIS"))
                    {
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.Font =
                          new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    if (value.Contains("TEVKIFAT"))
                    {
                        e.Appearance.BackColor = Color.LimeGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.Font =
                          new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    if (value.Contains("IADE"))
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.Font =
                          new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The "Okundu Mu?" column is unbound, and its editor is chosen per row. Read rows get the
        /// disabled button and unread rows get the clickable one. The match is on the field-name
        /// string, so renaming the column at creation breaks it.
        /// </summary>
        private void gridViewInvoices_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GetAllIncomingEInvoicesResponse data = (GetAllIncomingEInvoicesResponse)view.GetRow(e.RowHandle);
            if (e.Column.FieldName == "btnInvoiceUnRead")
            {
                // Rows with no data object keep the column's default editor, which is
                // btnInvoiceUnRead.
                if (data != null)
                {
                    if (data.IsRead)
                    {
                        e.RepositoryItem = btnInvoiceRead;
                    }
                    else
                    {
                        e.RepositoryItem = btnInvoiceUnRead;
                    }
                }
            }
        }

        private void btnKabul_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewInvoices.FocusedRowHandle < 0)
                {
                    return;
                }

                EInvoiceIntegratorCompanySettingResponse supplier = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (supplier == null)
                {
                    return;
                }

                GetAllIncomingEInvoicesResponse selenctedData = (GetAllIncomingEInvoicesResponse)gridViewInvoices.GetFocusedRow();
                // The user must confirm before the answer is sent. Choosing No stops here, before
                // any request is built.
                string messageTitle = selenctedData.DocumentNo + " Nolu Faturayı Kabul Et";
                string messageText = selenctedData.DocumentNo + " numaralı fatura KABUL edilecektir." + Environment.NewLine + "İşleme devam edilsin Mi?";
                DialogResult dr0 = DevExpress.XtraEditors.XtraMessageBox.Show(messageText, messageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr0 == DialogResult.No)
                {
                    return;
                }

                EinvoiceFileExportResponse result = null;
                IncomingInvoiceAnswerRequest request = new IncomingInvoiceAnswerRequest();
                request.EDocumentConnectorType = supplier.ConnectorAuth.EDocumentConnectorType;
                request.MikroAuth = supplier.ConnectorAuth.MikroAuth;
                request.NesAuth = supplier.ConnectorAuth.NesAuth;

                if (selenctedData != null)
                {
                    // Acceptance is sent with an empty note. Only a rejection carries the user's
                    // reason.
                    request.AnswerNote = string.Empty;
                    request.AnswerType = IncomingInvoiceAnswerTypes.Accepted;
                    request.UUID = selenctedData.ETTN;

                    if (request.EDocumentConnectorType == EDocumentConnectorTypes.NES)
                    {
                        IDataResult<IncomingInvoiceAnswerResponse> reponseResult = _eDocumentNesConnectorService.GetIncomingInvoiceDocumentAnswer(request);
                        if (!reponseResult.Success)
                        {
                            _tl.ShowWarningMessage(this, Text, reponseResult.Message);
                            return;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// TEMELFATURA invoices cannot be accepted or rejected from this screen, so both buttons
        /// are disabled for them. When no row is focused, the buttons keep their previous state.
        /// The designer starts both disabled, so they stay disabled until a row gets focus.
        /// </summary>
        private void gridViewInvoices_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                GetAllIncomingEInvoicesResponse selectedInvoice = (GetAllIncomingEInvoicesResponse)gridViewInvoices.GetFocusedRow();
                if (selectedInvoice != null)
                {
                    if (selectedInvoice.InvoiceType == "TEMELFATURA")
                    {
                        btnKabul.Enabled = false;
                        btnIptal.Enabled = false;
                    }
                    else
                    {
                        btnKabul.Enabled = true;
                        btnIptal.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// A small form body for the rejection dialog. It only collects the free-text reason that
        /// is sent as the answer note.
        /// </summary>
        public class IptalAcikalamaUserControl : XtraUserControl
        {
            private TextEdit txtIptalSebebi;
            public IptalAcikalamaUserControl()
            {
                DevExpress.XtraLayout.LayoutControl _parentLayoutControl = new DevExpress.XtraLayout.LayoutControl();
                _parentLayoutControl.Dock = DockStyle.Fill;

                txtIptalSebebi = new TextEdit();
                _parentLayoutControl.AddItem("Red Sebebi", txtIptalSebebi).TextLocation = DevExpress.Utils.Locations.Left;

                this.Controls.Add(_parentLayoutControl);
                // The height of 60 fits a single labelled text row inside the dialog.
                this.Height = 60;
                this.Dock = DockStyle.Top;
                // Select gives the reason box focus, so the user can type as soon as the dialog
                // opens.
                txtIptalSebebi.Select();
            }

            public string AnswerNote
            {
                get
                {
                    return txtIptalSebebi.Text;
                }
            }
        }
        private void btnIptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewInvoices.FocusedRowHandle < 0)
                {
                    return;
                }

                EInvoiceIntegratorCompanySettingResponse supplier = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (supplier == null)
                {
                    return;
                }

                GetAllIncomingEInvoicesResponse selenctedData = (GetAllIncomingEInvoicesResponse)gridViewInvoices.GetFocusedRow();
                string messageTitle = selenctedData.DocumentNo + " Nolu Faturayı Red Et";
                string messageText = selenctedData.DocumentNo + " numaralı fatura RED edilecektir." + Environment.NewLine + "İşleme devam edilsin Mi?";
                DialogResult dr0 = DevExpress.XtraEditors.XtraMessageBox.Show(messageText, messageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr0 == DialogResult.No)
                {
                    return;
                }

                // The control is kept in a local variable so its text can be read after the dialog
                // closes with OK.
                IptalAcikalamaUserControl combo = new IptalAcikalamaUserControl();

                XtraDialogArgs args = new XtraDialogArgs(null, null, combo, messageTitle, new DialogResult[] { DialogResult.Cancel, DialogResult.OK });
                // Renames the dialog buttons. OK and Cancel must both be present in the
                // DialogResult array passed above, or the indexer has no entry for them.
                args.Showing += (senderDialog, eDialog) =>
                {
                    eDialog.Buttons[DialogResult.OK].Text = "TAMAM";
                    eDialog.Buttons[DialogResult.Cancel].Text = "İPTAL";
                };

                args.Showing += (senderDialog, eDialog) =>
                {
                    eDialog.Form.FormClosing += (s, fe) =>
                    {
                        Form f = s as Form;
                        if (f.DialogResult == DialogResult.OK)
                        {

                        }
                    };
                };
                // Only OK continues. Cancel or closing the dialog sends nothing, even though the
                // user has already confirmed the first question.
                DialogResult dr = XtraDialog.Show(args);
                if (dr == DialogResult.OK)
                {
                    IncomingInvoiceAnswerRequest request = new IncomingInvoiceAnswerRequest();
                    request.EDocumentConnectorType = supplier.ConnectorAuth.EDocumentConnectorType;
                    request.MikroAuth = supplier.ConnectorAuth.MikroAuth;
                    request.NesAuth = supplier.ConnectorAuth.NesAuth;

                    if (selenctedData != null)
                    {
                        // Tools.getstring is applied to the reason before it is sent as the
                        // rejection note.
                        request.AnswerNote = Tools.getstring(combo.AnswerNote);
                        request.AnswerType = IncomingInvoiceAnswerTypes.Refused;
                        request.UUID = selenctedData.ETTN;

                        if (request.EDocumentConnectorType == EDocumentConnectorTypes.NES)
                        {
                            IDataResult<IncomingInvoiceAnswerResponse> reponseResult = _eDocumentNesConnectorService.GetIncomingInvoiceDocumentAnswer(request);
                            if (!reponseResult.Success)
                            {
                                _tl.ShowWarningMessage(this, Text, reponseResult.Message);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
