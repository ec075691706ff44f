/*
 * Lists marketplace orders waiting for e-document work on four tabs: e-archive, e-invoice, export
 * and cancelled invoices. Each list is fetched by posting the chosen date range to the API and is
 * then bound to its own grid. Per-user settings read when the form loads decide which tabs and
 * ribbon groups stay enabled and whether direct sending starts checked. The connector helpers send
 * e-invoice user checks, draft deletions and document ID requests through one connector service,
 * and each request carries the connector type and the NES and EDM credentials held in fields. The
 * remaining helpers post to the API and return the result.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Reel.Application.Interfaces;
using Reel.Core.Constants;
using Reel.Core.Utilities.Results;
using Reel.Entities.Concrete;
using Reel.Entities.Dtos.Attachments;
using Reel.Entities.Dtos.Documents;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Dtos.EDocumentConnectors.EDM;
using Reel.Entities.Dtos.EDocumentConnectors.NES;
using Reel.Entities.Dtos.MarketPlaces;
using Reel.Entities.Enums;
using Reel.Entities.ViewModels.EDocumentSerialViewModels;
using Reel.Entities.ViewModels.MarketPlaceInvoiceViewModels;
using Reel.Infrastructure.EDocumentConnectors;
using BririLix.Sistem;
using BririLix.SharedForms;
using ZallaNix.Entegrasyon;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ApiRoutes = Reel.Core.Constants.ApiRoutes;
using Reel.Infrastructure.UblTrServices;

namespace BririLix.Entegrasyon
{
    public partial class frm_322_MarketPlaceOrder_EIslemler : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Individual connector services; the constructor passes all three into the combined
        /// connector service.
        /// </summary>
        EDocumentNesConnectorService _nesConnectorService;
        EDocumentEdmConnectorService _edmConnectorService;
        EDocumentMikroConnectorService _mikroConnectorService;
        /// <summary>
        /// Shared with the Mikro connector, so it must exist before that connector is created.
        /// </summary>
        UblTrService _ublTrService;


        // özel alanlar
        EDocumentConnectorService _connectorService;
        /// <summary>
        /// Credentials and connector type copied into every connector request built below; they
        /// need to be set before any connector helper runs.
        /// </summary>
        NesAuth _nesAuth;
        EDMAuth _edmAuth;
        string _applicationKey = "";
        EDocumentConnectorTypes _eDocumentConnectorType;


        /// <summary>
        /// E-invoice URL read from the user parameters in SetParameters.
        /// </summary>
        public string Url = "";
        /// <summary>
        /// Flags filled by SetParameters; they keep these false defaults if reading a parameter
        /// fails.
        /// </summary>
        public bool EvrakAciklamalariYaz = false;
        public bool MikroihracatEvraklarindaEvrakSeriFarklı = false;
        public bool DirekGonder = false;
        ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod _mdlOrtakBarkod;
        mdl_314_MarketPlaceOrders _mdl;
        Params p = new Params();
        /// <summary>
        /// Rows for each tab; each one is bound to its grid by the matching Refresh method.
        /// </summary>
        List<MarketPlaceOrderListDto> _dataOrderList;
        List<MarketPlaceOrderListDto> _dataOrderListEFatura;
        List<MarketPlaceOrderListDto> _dataOrderListEIhracat;
        List<MarketPlaceInvoicesCancelOrderListDto> _dataOrderListECancel;
        /// <summary>
        /// Starts as an empty list in the constructor rather than null.
        /// </summary>
        private List<DraftInvoice> _dataDraftInvoices;
        BririLix.Sistem.Tools _tl;
        public string KaynakXmlUrl = "";
        /// <summary>
        /// While false, each grid refresh auto-fits the columns.
        /// </summary>
        bool IsAppearanceExist = false;
        private System.Windows.Forms.Timer _timer;
        private DateTime _baslangicZamani;
        /// <summary>
        /// The order of creation matters: the UBL service comes before the Mikro connector, and all
        /// three connectors come before the combined connector service.
        /// </summary>
        public frm_322_MarketPlaceOrder_EIslemler()
        {
            InitializeComponent();
            _mdl = new mdl_314_MarketPlaceOrders(Oturum.o, Oturum.o.session);
            _mdlOrtakBarkod = new mdl_323_MarketPlaceOrder_OrtakBarkod(Oturum.o, Oturum.o.session);
            _tl = new BririLix.Sistem.Tools();
            _nesConnectorService = new EDocumentNesConnectorService();
            _edmConnectorService = new EDocumentEdmConnectorService();
            _ublTrService = new UblTrService();
            _mikroConnectorService = new EDocumentMikroConnectorService(_ublTrService);
            _connectorService = new EDocumentConnectorService(_nesConnectorService, _edmConnectorService, _mikroConnectorService);
            _dataDraftInvoices = new List<DraftInvoice>();
        }

        /// <summary>
        /// Shows the loading panel, fetches e-archive orders for the date range and rebinds the
        /// grid; errors are shown with their full exception text.
        /// </summary>
        private async void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Oturum.o, this);

                _dataOrderList = new List<MarketPlaceOrderListDto>();
                // GetOrders returns null after a failed call, and RefreshGridList allows for that.
                _dataOrderList = await GetOrders();
                RefreshGridList();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Clearing DataSource first makes the grid rebind even when the same list object is
        /// assigned again.
        /// </summary>
        private void RefreshGridList()
        {
            gridControlMarketOrder.DataSource = null;
            // Only e-archive rows are shown; the null-conditional leaves the grid empty when the
            // fetch failed.
            gridControlMarketOrder.DataSource = _dataOrderList?.Where(x => x.InvoiceType == (byte)InvoiceTypes.EARSIV);
            if (!IsAppearanceExist)
            {
                gridViewMarketOrder.BestFitColumns();
            }
        }
        private void RefreshGridListEfatura()
        {
            gridControlMarketOrderInvoice.DataSource = null;
            // Filters to e-invoice rows; Where needs the list to have been loaded, since it is not
            // null-guarded here.
            gridControlMarketOrderInvoice.DataSource = _dataOrderListEFatura.Where(x => x.InvoiceType == (byte)InvoiceTypes.EFATURA);
            if (!IsAppearanceExist)
            {
                gridViewMarketOrderInvoice.BestFitColumns();
            }
        }
        private void RefreshGridListExport()
        {
            gridControlMikroExport.DataSource = null;
            // Export rows are bound unfiltered, because GetOrdersExport already asks the server
            // for export-only data.
            gridControlMikroExport.DataSource = _dataOrderListEIhracat;
            if (!IsAppearanceExist)
            {
                gridViewMikroExport.BestFitColumns();
            }
            gridControlMikroExport.RefreshDataSource();
        }
        private void RefreshGridListCancel()
        {
            gridControlInvoiceCancel.DataSource = null;
            gridControlInvoiceCancel.DataSource = _dataOrderListECancel;
            if (!IsAppearanceExist)
            {
                gridViewInvoiceCancel.BestFitColumns();
            }
        }
        /// <summary>
        /// Posts the date range with the e-archive type and no export flag; on failure it shows a
        /// warning and returns null, on success it returns the Data of the deserialized DataResult.
        /// </summary>
        public async Task<List<MarketPlaceOrderListDto>> GetOrders()
        {
            var data = new List<MarketPlaceOrderListDto>();

            var parameter = new OrderInvoiceListParameter();
            // Only the date parts are sent, so times picked in the editors are dropped.
            parameter.StartDate = dtIlkTarih.DateTime.Date;
            parameter.EndDate = dtSonTarih.DateTime.Date;
            parameter.MikroExport = false;
            parameter.InvoiceType = InvoiceTypes.EARSIV;
            var response = await ApiHelper.PostAsync(ApiRoutes.MarketPlaceOrders.GetInvoiceOrders, parameter);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }

            // On success the response Message holds the JSON body, not a text message.
            var dataResult = JsonConvert.DeserializeObject<DataResult<List<MarketPlaceOrderListDto>>>(response.Message);

            data = dataResult.Data;

            return data;
        }
        /// <summary>
        /// Same flow as GetOrders, but requests the e-invoice type.
        /// </summary>
        public async Task<List<MarketPlaceOrderListDto>> GetOrdersEFatura()
        {
            var data = new List<MarketPlaceOrderListDto>();

            var parameter = new OrderInvoiceListParameter();
            parameter.StartDate = dtIlkTarih.DateTime.Date;
            parameter.EndDate = dtSonTarih.DateTime.Date;
            parameter.MikroExport = false;
            parameter.InvoiceType = InvoiceTypes.EFATURA;
            var response = await ApiHelper.PostAsync(ApiRoutes.MarketPlaceOrders.GetInvoiceOrders, parameter);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }

            var dataResult = JsonConvert.DeserializeObject<DataResult<List<MarketPlaceOrderListDto>>>(response.Message);

            data = dataResult.Data;

            return data;
        }
        /// <summary>
        /// Uses the e-invoice type with the MikroExport flag set, which is what separates the
        /// export list from the plain e-invoice list.
        /// </summary>
        public async Task<List<MarketPlaceOrderListDto>> GetOrdersExport()
        {
            var data = new List<MarketPlaceOrderListDto>();

            var parameter = new OrderInvoiceListParameter();
            parameter.StartDate = dtIlkTarih.DateTime.Date;
            parameter.EndDate = dtSonTarih.DateTime.Date;
            parameter.MikroExport = true;
            parameter.InvoiceType = InvoiceTypes.EFATURA;
            var response = await ApiHelper.PostAsync(ApiRoutes.MarketPlaceOrders.GetInvoiceOrders, parameter);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }

            var dataResult = JsonConvert.DeserializeObject<DataResult<List<MarketPlaceOrderListDto>>>(response.Message);

            data = dataResult.Data;

            return data;
        }
        /// <summary>
        /// Uses the cancel-orders route; only the date range is set on the parameter, with no
        /// invoice type or export flag.
        /// </summary>
        public async Task<List<MarketPlaceInvoicesCancelOrderListDto>> GetOrdersCancel()
        {
            var data = new List<MarketPlaceInvoicesCancelOrderListDto>();

            var parameter = new OrderInvoiceListParameter();
            parameter.StartDate = dtIlkTarih.DateTime.Date;
            parameter.EndDate = dtSonTarih.DateTime.Date;
            var response = await ApiHelper.PostAsync(ApiRoutes.MarketPlaceOrders.GetInvoiceCancelOrders, parameter);

            if (!response.Success)
            {
                _tl.ShowWarningMessage(this, this.Text, response.Message);
                return null;
            }

            var dataResult = JsonConvert.DeserializeObject<DataResult<List<MarketPlaceInvoicesCancelOrderListDto>>>(response.Message);

            data = dataResult.Data;

            return data;
        }

        /// <summary>
        /// Default range is from today to tomorrow: opened on day D, the start is D 00:00 and the
        /// end is D+1 00:00.
        /// </summary>
        private void frm_322_MarketPlaceOrder_EIslemler_Load(object sender, EventArgs e)
        {
            dtIlkTarih.EditValue = DateTime.Now.Date;
            dtSonTarih.EditValue = DateTime.Now.Date.AddDays(1);
            SetParameters();
        }
        /// <summary>
        /// Reads ten settings for screen 322 and the current user, then applies them to fields and
        /// controls.
        /// </summary>
        public void SetParameters()
        {
            Params.Parametre parEvraklarinDosyaYolu = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_EvrakDosyaYolu);
            Params.Parametre parUrl = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_EFaturaUrl);
            Params.Parametre parKaynakXmlUrl = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_KaynakXmlUrl);
            Params.Parametre parEvrakAciklamalariYaz = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_EvrakEvrakAciklamalriYaz);
            Params.Parametre parMikroihracatEvraklarindaEvrakSeriFarklı = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_MikroihracatEvraklarindaEvrakSeriFarklı);
            Params.Parametre parEarsiv = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_EarsivFaturaOlustur);
            Params.Parametre parEfatura = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_EfaturaOlustur);
            Params.Parametre parEihracat = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_EihracatOlustur);
            Params.Parametre parEihracatIptal = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_EFaturaIptalOlustur);
            Params.Parametre parDirektGonder = p.ParametreOku(Oturum.o, 322, Oturum.o.session.userid, 0, TeldaRia.enumarations.ParametreNo.i_DirektGonder);
            // An exception in any step skips every later step and is swallowed, so those settings
            // keep their designer or field defaults.
            try
            {

                txtExportFile.Text = TeldaRia.Tools.getstring(parEvraklarinDosyaYolu.sonuc);
                Url = TeldaRia.Tools.getstring(parUrl.sonuc);
                KaynakXmlUrl = TeldaRia.Tools.getstring(parKaynakXmlUrl.sonuc);
                EvrakAciklamalariYaz = TeldaRia.Tools.getbool(parEvrakAciklamalariYaz.sonuc);
                MikroihracatEvraklarindaEvrakSeriFarklı = TeldaRia.Tools.getbool(parMikroihracatEvraklarindaEvrakSeriFarklı.sonuc);
                DirekGonder = TeldaRia.Tools.getbool(parDirektGonder.sonuc);
                if(DirekGonder)
                {
                    chkDirektGonder.Checked = true;
                }
                // A disabled feature turns off both its tab page and its ribbon group, so its
                // actions can't be reached from either one.
                if (!TeldaRia.Tools.getbool(parEarsiv.sonuc))
                {
                    pageEarsiv.PageEnabled = false;
                    ribbonPageGroup1.Enabled = false;
                }
                if (!TeldaRia.Tools.getbool(parEfatura.sonuc))
                {
                    pageEFatura.PageEnabled = false;
                    ribbonPageGroup3.Enabled = false;
                    // Without e-invoice, direct sending is forced on whatever the DirektGonder
                    // setting says.
                    chkDirektGonder.Checked = true;
                }
                if (!TeldaRia.Tools.getbool(parEihracat.sonuc))
                {
                    pageIhracat.PageEnabled = false;
                    ribbonPageGroup2.Enabled = false;
                }
                if (!TeldaRia.Tools.getbool(parEihracatIptal.sonuc))
                {
                    pageIptalFatura.PageEnabled = false;
                    ribbonPageGroup4.Enabled = false;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Asks the selected connector whether the tax number belongs to a registered e-invoice
        /// user.
        /// </summary>
        private IDataResult<EInvoiceUserResponse> IsEinvoiceUser(string taxNumber)
        {
            var request = new EInvoiceUserRequest
            {
                EDocumentConnectorType = _eDocumentConnectorType,
                NesAuth = _nesAuth,
                EDMAuth = _edmAuth,
                TaxNumber = taxNumber
            };
            return _connectorService.IsEinvoiceUser(request);
        }
        /// <summary>
        /// Deletes the drafts with the given UUIDs for one document type through the selected
        /// connector.
        /// </summary>
        private IDataResult<DeleteDraftEInvoiceResponse> DeleteDraftInvoice(EDocumentTypes eDocumentType, List<string> UUID)
        {
            var request = new DeleteDraftEInvoiceRequest
            {
                EDocumentConnectorType = _eDocumentConnectorType,
                NesAuth = _nesAuth,
                EDMAuth = _edmAuth,
                EDocumentType = eDocumentType,
                UUID = UUID
            };

            return _connectorService.DeleteDraftEInvoice(request);
        }


        /// <summary>
        /// Gets the next document ID from the connector. The serial defaults to the e-archive one,
        /// and it becomes the Mikro serial only when both Mikro and MikroSeriKullan are true. The
        /// e-invoice flag overrides both. Example: Mikro=true, MikroSeriKullan=true,
        /// isEInvoice=false gives EArchive with EAMikroSeri; with isEInvoice=true it gives EInvoice
        /// with EFSeri.
        /// </summary>
        private IDataResult<EDocumentIDNumberResponse> GetDocumentIdNumber(bool isEInvoice, DateTime faturaTarihi, bool isDirectSend, string EASeri, string EFSeri, string EAMikroSeri, bool MikroSeriKullan, bool Mikro)
        {
            var request = new EDocumentIDNumberRequest
            {
                EDocumentConnectorType = _eDocumentConnectorType,
                NesAuth = _nesAuth,
                EDMAuth = _edmAuth,
                EDocumentType = EDocumentTypes.EArchive,
                SerialNumber = EASeri
            };
            if (Mikro)
            {
                if (MikroSeriKullan)
                {
                    request.SerialNumber = EAMikroSeri;
                }

            }
            if (isEInvoice)
            {
                request.EDocumentType = EDocumentTypes.EInvoice;
                request.SerialNumber = EFSeri;
            }

            // The numbering year comes from the invoice date, not from the current date.
            request.Year = faturaTarihi.Year;
            request.IsDirectSend = isDirectSend;

            return _connectorService.GetDocumentIdNumber(request);
        }
        /// <summary>
        /// Same serial choice as the connector overload, but the number comes from the API's serial
        /// table, with no connector credentials and no direct-send flag. A failed call becomes an
        /// ErrorDataResult carrying the response message.
        /// </summary>
        private IDataResult<DocumentSerialNumberDto> GetDocumentIdNumber(bool isEinvoice,DateTime faturaTarihi, string EASeri, string EFSeri, string EAMikroSeri, bool MikroSeriKullan, bool Mikro)
        {
            var request = new GetDocumentNumberRequest
            {
                EDocumentType = EDocumentTypes.EArchive,
                SerialNumber = EASeri
            };
            if (Mikro)
            {
                if (MikroSeriKullan)
                {
                    request.SerialNumber = EAMikroSeri;
                }

            }
            if (isEinvoice)
            {
                request.EDocumentType = EDocumentTypes.EInvoice;
                request.SerialNumber = EFSeri;
            }

            request.Year = faturaTarihi.Year;

            var response = ApiHelper.Post(ApiRoutes.EDocumentSerials.GetDocumentNumber, request);
            if (!response.Success)
            {
                return new ErrorDataResult<DocumentSerialNumberDto>(response.Message);
            }
            var data = JsonConvert.DeserializeObject<DataResult<DocumentSerialNumberDto>>(response.Message).Data;
            return new SuccessDataResult<DocumentSerialNumberDto>(data);
        }
        /// <summary>
        /// Posts the attachment as given; on success the result message carries the saved file name
        /// taken from the returned Attachment.
        /// </summary>
        private Result AttachmentFileSave(AttachmentFileSaveDto parameters)
        {
           var request = new AttachmentFileSaveDto();
            
                request = parameters;
                


            var response = ApiHelper.Post(ApiRoutes.Attachments.SaveFile, request);
            if (!response.Success)
            {
                return new ErrorResult(response.Message);
            }
            var data = JsonConvert.DeserializeObject<DataResult<Attachment>>(response.Message).Data;
            return new SuccessResult(data.FileName.ToString());
        }

        /// <summary>
        /// Posts the invoice to the marketplace invoices route; on success the result message holds
        /// the new record Id as a string.
        /// </summary>
        private Result SendMarketPlaceInvoice(SendMarketPlaceInvoiceRequest parameters)
        {
           var request = new SendMarketPlaceInvoiceRequest();

                request = parameters;

            var response = ApiHelper.Post(ApiRoutes.MarketPlaceInvoices.Add, request);
            if (!response.Success)
            {
                return new ErrorResult(response.Message);
            }
            var data = JsonConvert.DeserializeObject<DataResult<MarketPlaceInvoice>>(response.Message).Data;
            return new SuccessResult(data.Id.ToString());
        }
    }
}
