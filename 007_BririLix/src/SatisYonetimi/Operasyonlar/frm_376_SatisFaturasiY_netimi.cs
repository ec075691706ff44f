/*
 * Lists sales invoices for a date range, lets the user tick rows, and sends each ticked invoice as
 * an e-invoice through the integrator chosen in the company lookup. Each invoice is turned into a
 * UBL-TR model, written as XML into a temporary folder, read back as bytes and passed to the
 * connector service; the returned document number is then logged. The preview action follows the
 * same build-and-serialize path for the focused row only. _dataEInvoices is the list the grid is
 * bound to, so checkbox edits land in it, and listing must run before sending or account updates
 * have rows to work on.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using TeldaRia;
using DevExpress.XtraPdfViewer;
using System.Diagnostics;
using ZallaNix.SatisYonetimi.Operasyonlar;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Infrastructure.EDocumentConnectors;
using Reel.Application.Interfaces;
using Reel.Entities.Enums;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocuments;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Reel.Infrastructure.UblTrServices;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics.Eventing.Reader;
using ZallaNix.SatınAlmaYonetimi.Raporlar;

namespace BririLix.SatisYonetimi.Operasyonlar
{
    public partial class frm_376_SatisFaturasiYönetimi : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        //=============================================================================
        #region Tanımlamalar
        //Properties
        private Reel.Entities.Dtos.EDocumentConnectors.NES.NesAuth _nesAuth;
        private EDocumentConnectorService _connectorService;
        private EDocumentNesConnectorService _nesConnectorService;
        private EDocumentEdmConnectorService _edmConnectorService;
        private EDocumentMikroConnectorService _mikroConnectorService;
        private UblTrService _ublTrService;
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Source of the integrator company settings that fill the company lookup on load.
        /// </summary>
        private ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_203_efaturakontrol _mdl203;
        /// <summary>
        /// Sales invoice model used for listing, building UBL models and logging sent document
        /// numbers.
        /// </summary>
        ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi _mdl;
        /// <summary>
        /// Backing list of the grid; replaced on every listing and read directly by the send action
        /// to find ticked rows.
        /// </summary>
        private List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura> _dataEInvoices;
        /// <summary>
        /// Model whose CariGüncelle call runs the per-customer account update.
        /// </summary>
        ZallaNix.SatisYonetimi.Operasyonlar.mdl_112_irsaliye_aktarim mdl;
        #endregion

        //=============================================================================
        #region Constructors
        public frm_376_SatisFaturasiYönetimi()
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mdl = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdl203 = new ZallaNix.SatınAlmaYonetimi.Raporlar.mdl_203_efaturakontrol(Utilities.Oturum.o, Utilities.Oturum.o.session); 
            mdl = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_112_irsaliye_aktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);

            _nesConnectorService = new EDocumentNesConnectorService();
            _edmConnectorService = new EDocumentEdmConnectorService();
            _ublTrService = new UblTrService();
            // The Mikro connector is built around the same UBL-TR service instance this form
            // holds.
            _mikroConnectorService = new EDocumentMikroConnectorService(_ublTrService);
            // Combines the NES, EDM and Mikro connectors; requests carry an EDocumentConnectorType
            // taken from the selected company's ConnectorAuth.
            _connectorService = new EDocumentConnectorService(_nesConnectorService, _edmConnectorService, _mikroConnectorService);
            _nesAuth = new NesAuth()
            {
                JwtToken = "YOUR_NES_JWT_TOKEN",
            };
            ribbon.Manager.UseF10KeyForMenu = false;
            _dataEInvoices = new List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura>();
            // Binding an empty list lets PopulateColumns build columns from the Fatura properties
            // before any listing. This includes Sec, used by select-all and sending, and
            // aktarildi, used by row styling.
            gridControlEInvoices.DataSource = _dataEInvoices;
            gridViewEInvoices.PopulateColumns();
            gridViewEInvoices.BestFitColumns();
        }

        #endregion

        //=============================================================================
        #region Events


        private void frm_376_SatisFaturasiYönetimi_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current year, from 1 January to 31 December.
            dtIlkTarih.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
            dtSonTarih.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
            dtIlkTarih.Select();


            try
            {
                EInvoiceIntegratorCompanySettingRequest filter = new EInvoiceIntegratorCompanySettingRequest();
                var results = _mdl203.GetAllEInvoiceIntegratorCompanySettings(filter);
                if (!results.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, results.Message);
                    return;
                }
                List<EInvoiceIntegratorCompanySettingResponse> dataSource = results.Data;
                // No ValueMember is set, so EditValue holds the whole response object; the send,
                // preview and account actions cast it back to
                // EInvoiceIntegratorCompanySettingResponse.
                gridLookUp.Properties.DataSource = dataSource;
                gridLookUp.Properties.DisplayMember = "CompanyName";
                gridLookUp.Properties.PopulateViewColumns();
                gridLookUp.Properties.View.OptionsView.ShowAutoFilterRow = false;
                gridLookUp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                // A VisibleIndex of -1 hides these columns from the popup, while ConnectorAuth
                // stays on the object for later use.
                gridLookUp.Properties.View.Columns["BranchId"].VisibleIndex = -1;
                gridLookUp.Properties.View.Columns["ConnectorAuth"].VisibleIndex = -1;
                // Preselects the first company so the actions have a connector without a manual
                // pick; with an empty result the lookup stays null and those actions return
                // silently.
                if(dataSource.Count > 0)
                {
                    gridLookUp.EditValue = dataSource[0];
                }
            }
            catch (Exception)
            {
            }
           
        }

        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.FILTER filter = new ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.FILTER();
                // .Date drops the time part, so both bounds are midnight of the chosen days.
                filter.IlkTarih = dtIlkTarih.DateTime.Date;
                filter.SonTarih = dtSonTarih.DateTime.Date;

               

                var d = _mdl.Listele(filter);
                // On failure Sonuc carries the message; on success it carries the JSON array of
                // invoices deserialized below.
                if (!d.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, d.Sonuc);
                    return;
                }

                _dataEInvoices = new List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura>();
                _dataEInvoices = JsonConvert.DeserializeObject<List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura>>(d.Sonuc);
                // Rebinds the grid to the newly created list, since the old binding still points
                // at the previous list object.
                RefreshGrid();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // RowCount counts the rows the view currently shows, so rows hidden by the auto-filter
            // row keep their previous Sec value.
            for (int i = 0; i < gridViewEInvoices.RowCount; i++)
            {
                // Writing through the view updates Sec on the bound Fatura objects, which is where
                // the send action reads it.
                gridViewEInvoices.SetRowCellValue(i, gridViewEInvoices.Columns["Sec"], true);
            }
        }

        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridViewEInvoices.RowCount; i++)
            {
                gridViewEInvoices.SetRowCellValue(i, gridViewEInvoices.Columns["Sec"], false);
            }
        }

        private void btncikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private async System.Threading.Tasks.Task ShowForm(string Seri, int Sira)
        {
        }

        private async void btnDüzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Acts on the focused row rather than on ticked rows; with no focused row it does
                // nothing.
                var row = (ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura)gridViewEInvoices.GetFocusedRow();
                if (row == null)
                {
                    return;
                }

                // Logs the row's existing EvrakBelgeNo through the same call the send action uses
                // for a freshly returned number.
                _mdl.EInvoiceLog(row.EvrakSeri, row.EvrakSira, row.UUID, row.EvrakBelgeNo);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }





        private void gridView_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            // Best-fits the first detail relation (index 0) of the expanded master row.
            var view = gridViewEInvoices.GetDetailView(e.RowHandle, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
            view.BestFitColumns();
        }

        private void btnOnayla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                // Commits a pending cell edit into the bound object.
                gridViewEInvoices.PostEditor();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        private void gridViewList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles belong to non-data rows such as the auto-filter row, so only real
            // data rows are styled.
            if (e.RowHandle >= 0)
            {
                // Zemin rengi ve yazı rengi koşulları
                bool tamam = (Tools.getbool(View.GetRowCellValue(e.RowHandle, View.Columns["aktarildi"])));
                // Rows whose aktarildi converts to true are painted forest green with bold black
                // text.
                if (tamam)
                {
                    e.Appearance.BackColor = Color.ForestGreen;
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string fl = "";
                    // Strips ".XLS" or ".xls" from the chosen name and appends ".XLS", so
                    // "rapor.xls" and "rapor" both become "rapor.XLS".
                    fl = (sfd.FileName.Replace(".XLS", "").Replace(".XLS", "").Replace(".xls", "").Replace(".xls", "")) + ".XLS";
                    gridControlEInvoices.ExportToXls(fl);
                    DialogResult dialogResult = MessageBox.Show("Aktarım tamamlandı" + Environment.NewLine + "Dosyayı açmak istermisiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Opens the exported file with the program associated with its extension.
                        System.Diagnostics.Process.Start(fl);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }

        }

        private void btnGonder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var IntegratorFirm = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (IntegratorFirm == null)
                {
                    return;
                }
                // Commits an unfinished checkbox edit so the Sec check below sees the box the user
                // just clicked.
                gridViewEInvoices.PostEditor();


                if (!_dataEInvoices.Any(x => x.Sec))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Fatura göndermek için lütfen ilgili satırı veya satırları seçiniz!");
                    return;
                }
                btnGonder.Enabled = false;
                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);

                // Used only for the progress text, for example "2/5" while sending the second of
                // five ticked invoices.
                int TotalCount = _dataEInvoices.Where(x => x.Sec).Count();
                int FI = 1;

                // Invoices are sent in series order, then by sequence number within a series.
                foreach (ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura Fatura in _dataEInvoices.Where(x => x.Sec).OrderBy(x => x.EvrakSeri).ThenBy(x => x.EvrakSira))
                {
                    BririLix.SharedForms.Loading.Description(String.Format("{0}/{1}", FI, TotalCount));
                    


                    #region UBL TR Model Create
                    // Any failure ends the whole batch with a warning. Invoices sent earlier in
                    // the loop stay sent and logged.
                    var invoiceUblTr = _mdl.CreateInvoiceUBL(Fatura);
                    if (!invoiceUblTr.Success)
                    {
                        btnGonder.Enabled = true;
                        _tl.ShowWarningMessage(this, this.Text, invoiceUblTr.Message);
                        return;
                    }
                    #endregion

                    #region UBl TR Serialize
                    UblTrService ublTrService = new UblTrService();
                    var EDocumentFolderPath = GetEDocumentFoderPath();
                    // On success the serializer's Message is used as the base file name; the XML
                    // is then read back from the same folder.
                    var invoiceSerilize = ublTrService.InvoiceSerialize(invoiceUblTr.Data, EDocumentFolderPath);
                    if (!invoiceSerilize.Success)
                    {
                        btnGonder.Enabled = true;
                        _tl.ShowWarningMessage(this, this.Text, invoiceSerilize.Message);
                        return;
                    }
                    string DosyaAdi = invoiceSerilize.Message + ".xml";
                    string xmlPath = Path.Combine(EDocumentFolderPath, DosyaAdi);
                    #endregion

                    #region Send E-Invoice
                    var send = new Reel.Entities.Dtos.EDocumentConnectors.SendEinvoiceRequest();
                    send.EDocumentConnectorType = IntegratorFirm.ConnectorAuth.EDocumentConnectorType;
                    // NES credentials are attached only for the NesTransfer connector type.
                    if (IntegratorFirm.ConnectorAuth.EDocumentConnectorType == EDocumentConnectorTypes.NesTransfer)
                    {
                        send.NesAuth = IntegratorFirm.ConnectorAuth.NesAuth;
                    }
                    send.File = File.ReadAllBytes(xmlPath);
                    send.FileName = DosyaAdi;
                    send.SenderAlias = Fatura.SenderAlias;
                    send.ReceiverAlias = Fatura.ReceiverAlias;
                    send.IsDirectSend = true;
                    send.IsEInvoice = Fatura.IsEInvoice;


                    var sendEInvoice = _connectorService.SendEinvoice(send);
                    if (!sendEInvoice.Success)
                    {
                        btnGonder.Enabled = true;
                        _tl.ShowWarningMessage(this, this.Text, sendEInvoice.Message);
                        return;
                    }
                    string BelgeNo = sendEInvoice.Data.DocumentNumber;
                    // The returned number must be exactly 16 characters; any other length stops
                    // the batch before this invoice is logged.
                    if (BelgeNo.Length != 16)
                    {
                        btnGonder.Enabled = true;
                        _tl.ShowWarningMessage(this, this.Text, "16 Haneli Evrak No Alınamadı!");
                        return;
                    }

                    // Logging happens right after each successful send, so the stored number
                    // matches what the integrator returned for that invoice.
                    _mdl.EInvoiceLog(Fatura.EvrakSeri, Fatura.EvrakSira, Fatura.UUID, BelgeNo);
                    #endregion
                    FI++;
                }

                _tl.ShowInformationMessage(this, this.Text, "Fatura Gönderimi Tamamlandı!");
                btnGonder.Enabled = true;
                // Relists after a fully successful batch so the grid shows the updated state;
                // early returns skip this reload.
                btnlistele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                btnGonder.Enabled = true;
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnFaturaGoruntule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewEInvoices.PostEditor();
                // A negative focused handle means no data row is focused, so there is nothing to
                // preview.
                if (gridViewEInvoices.FocusedRowHandle < 0)
                {
                    return;
                }
                var IntegratorFirm = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (IntegratorFirm == null)
                {
                    return;
                }

                var Fatura = (ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura)gridViewEInvoices.GetFocusedRow();
                if (Fatura == null)
                {
                    return;
                }

                #region UBL TR Model Create
                // Builds the model from the focused row only; the Sec ticks play no part in the
                // preview.
                var invoiceUblTr = _mdl.CreateInvoiceUBL(Fatura);
                if (!invoiceUblTr.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, invoiceUblTr.Message);
                    return;
                }
                #endregion

                #region UBl TR Serialize
                // Round-trips the model through JSON, so the serializer works on a new InvoiceDto
                // instance rather than invoiceUblTr.Data.
                var clonedInvoice = JsonConvert.DeserializeObject<Reel.Entities.Dtos.EDocuments.InvoiceDto>(invoiceUblTr.Data.tojson());
                
                UblTrService ublTrService = new UblTrService();
                var EDocumentFolderPath = GetEDocumentFoderPath();
                var invoiceSerilize = ublTrService.InvoiceSerialize(clonedInvoice, EDocumentFolderPath);
                if (!invoiceSerilize.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, invoiceSerilize.Message);
                    return;
                }
                string DosyaAdi = invoiceSerilize.Message + ".xml";
                string xmlPath = Path.Combine(EDocumentFolderPath, DosyaAdi);
                #endregion
                #region Get Invoice Document Preview
                var sendRequest = new Reel.Entities.Dtos.EDocumentConnectors.SendInvoiceDocumentPreviewRequest();
                sendRequest.EDocumentConnectorType = IntegratorFirm.ConnectorAuth.EDocumentConnectorType;
                if (IntegratorFirm.ConnectorAuth.EDocumentConnectorType == EDocumentConnectorTypes.NesTransfer)
                {
                    sendRequest.NesAuth = IntegratorFirm.ConnectorAuth.NesAuth;
                }
                sendRequest.File = File.ReadAllBytes(xmlPath);
                sendRequest.FileName = DosyaAdi;
                sendRequest.IsEInvoice = Fatura.IsEInvoice;
                // Sends the XML to the selected connector for a rendered preview instead of
                // submitting it.
                var invoiceDocumentResult = _connectorService.GetSendInvoiceDocumentPreview(sendRequest);
                if (!invoiceDocumentResult.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, invoiceDocumentResult.Message);
                    return;
                }
                var invoiceDocument = invoiceDocumentResult.Data;
                #endregion
                // An empty or null HTML result opens no window and shows no message.
                if (!string.IsNullOrEmpty(invoiceDocument.HTML))
                {
                    using (var frm = new BririLix.SatinalmaYonetimi.Raporlar.frm_203_webform())
                    {
                        frm.Size = new Size(840, 800);
                        // The integrator's HTML is displayed in a browser control inside a modal
                        // dialog that is disposed on close.
                        frm.webBrowser.DocumentText = invoiceDocument.HTML;
                        frm.StartPosition = FormStartPosition.CenterParent; // Formun merkeze göre açılması
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnCariKartGüncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var IntegratorFirm = (EInvoiceIntegratorCompanySettingResponse)gridLookUp.EditValue;
                if (IntegratorFirm == null)
                {
                    return;
                }

                BririLix.SharedForms.Loading.Show(TeldaRia.Utilities.Oturum.o, this);
                gridViewEInvoices.PostEditor();

                // The grid's current list; before any listing it is the empty list bound in the
                // constructor, so the loop runs zero times and "OK" is still shown.
                List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura> dataSource = gridControlEInvoices.DataSource as List<ZallaNix.SatisYonetimi.Operasyonlar.mdl_376_SatisFaturasiYönetimi.Fatura>;

                int FI = 1;
                // One update call per distinct CariKod. Rows with codes A, A and B give two calls,
                // with progress "1/2" and then "2/2".
                foreach (var CariGrupFatura in dataSource.GroupBy(x => new { x.CariKod }))
                {
                    // Passes the NES JWT token from the selected company whatever its connector
                    // type.
                    var FirmaEInvoiceResult = mdl.CariGüncelle(CariGrupFatura.Key.CariKod, IntegratorFirm.ConnectorAuth.NesAuth.JwtToken);
                    // The first failing customer stops the loop; customers already updated are not
                    // rolled back.
                    if (!FirmaEInvoiceResult.Basarili)
                    {
                        BririLix.SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, FirmaEInvoiceResult.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    BririLix.SharedForms.Loading.Description(String.Format("{0}/{1}", FI,dataSource.GroupBy(x => new { x.CariKod }).Count()));
                    FI++;
                }
                BririLix.SharedForms.Loading.Close();
                _tl.ShowInformationMessage(this, this.Text, "OK");

            }
            catch (Exception ex)
            {
                BririLix.SharedForms.Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }


        #endregion
        private string GetEDocumentFoderPath()
        {
            // Builds TemporaryFolder/EDocuments/EInvoices under the session's temporary path.
            // CreateDirectory also creates EDocuments if it is missing.
            var ProjectPath = Utilities.Oturum.o.session.folderpath.TemporaryFolder;
            var EDocumentPath = Path.Combine(ProjectPath, "EDocuments");
            var EInvoicePath = Path.Combine(EDocumentPath, "EInvoices");
            if (!Directory.Exists(EInvoicePath))
            {
                Directory.CreateDirectory(EInvoicePath);
            }
            return EInvoicePath;
        }
        private void RefreshGrid()
        {
            // Clearing the source first forces the grid to drop its binding before the current
            // list is attached again.
            gridControlEInvoices.DataSource = null;
            gridControlEInvoices.DataSource = _dataEInvoices;
            gridViewEInvoices.BestFitColumns();
        }

    }
}
