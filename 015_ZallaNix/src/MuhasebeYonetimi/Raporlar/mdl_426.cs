/*
 * Fetches e-archive invoice lists through EarchiveService and saves invoices into the
 * EarchiveInvoices table of the ERP database. GetCaptchaAsync exposes the service's captcha call,
 * and Listele takes portal credentials, a verification code, an image id and a date range, logs
 * in, and uses the returned token to request invoices for that range. Kaydet takes a list of
 * EarsivFatura and, per invoice, inserts it when no row with the same tax number, invoice number
 * and invoice date exists, or updates only its cancellation or objection fields when one does.
 */
using ExpandoObjectConverter = Newtonsoft.Json.Converters.ExpandoObjectConverter;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TeldaRia;
using TeldaRia.Utilities;
using Reel.Infrastructure.Earchive.Services;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Earchives;
using System.Data.SqlClient;
using DalleDex.SatisYonetimi.Operasyonlar;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public class mdl_426 : OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// One service instance per model, created in the constructor and used by both async
        /// methods.
        /// </summary>
        private readonly EarchiveService _earchiveService;
        public mdl_426(Oturum o, SessionUser session) : base(o, session)
        {
            _earchiveService = new EarchiveService();
        }


        /// <summary>
        /// Input for Listele: portal user name and password, the verification code with its image
        /// id for login, and the first and last invoice dates to list.
        /// </summary>
        public class GetEarsivRequest
        {
            public string GibUserName { get; set; }
            public string GibUserPassword { get; set; }
            public string DogrulamaKodu { get; set; }
            public string ImageID { get; set; }
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
        }

        /// <summary>
        /// Each failure is returned as an ErrorDataResult rather than thrown: a failed login
        /// returns its message, a failed invoice query logs the token out first and returns that
        /// message, and an exception returns its full text.
        /// </summary>
        public async Task<IDataResult<EarchiveInvoiceListResponse>> Listele(GetEarsivRequest request)
        {
            try
            {
                // Giriş yap
                var loginRequest = new DigitalLoginUserRequest
                {
                    DogrulamaKodu = request.DogrulamaKodu,
                    ImageID = request.ImageID,
                    Password = request.GibUserPassword,
                    UserName = request.GibUserName
                };

                var loginResponse = await _earchiveService.DigitalLoginAsync(loginRequest);
                if (!loginResponse.Success)
                {
                    return new ErrorDataResult<EarchiveInvoiceListResponse>(loginResponse.Message);
                }

                // Faturaları getir
                var invoiceRequest = new EarchiveInvoiceListRequest();
                invoiceRequest.StartDate = request.Ilktarih;
                invoiceRequest.EndDate = request.Sontarih;
                // The token from the successful login authorizes the invoice query.
                invoiceRequest.Token = loginResponse.Data.Token;

                var invoiceResponse = await _earchiveService.GetAllInvoicesFromDigitalAsync(invoiceRequest);


                if (!invoiceResponse.Success)
                {
                    // Çıkış yap
                    await _earchiveService.DigitalLogoutAsync(loginResponse.Data.Token);
                    return new ErrorDataResult<EarchiveInvoiceListResponse>(invoiceResponse.Message);
                }

                return new SuccessDataResult<EarchiveInvoiceListResponse>(invoiceResponse.Data);

            }
            catch (Exception ex)
            {
                return new ErrorDataResult<EarchiveInvoiceListResponse>(ex.ToString());
            }
        }
        public async Task<IDataResult<DigitalCaptchaResponse>> GetCaptchaAsync()
        {
            return await _earchiveService.DigitalGetCaptchaAsync();
        }

        /// <summary>
        /// Saves invoices one at a time through a single EarchiveInvoices object bound to one
        /// command; it stops at the first failed insert or update and returns its Sonuc, so the
        /// remaining invoices are not processed.
        /// </summary>
        public IResult Kaydet(List<EarsivFatura> invoices)
        {
            try
            {
                using (var cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = cn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    var table = new EarchiveInvoices(cmd,true);
                    foreach(var item in invoices)
                    {
                        // Matching uses the date part of DuzenlenmeTarihi, so an invoice issued at
                        // 14:30 is found under that day's FaturaTarihi.
                        cmd.CommandText = "SELECT * FROM EarchiveInvoices with(NOLOCK) WHERE TcknVkn=@TcknVkn AND FaturaNo=@FaturaNo AND FaturaTarihi=@FaturaTarihi";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@TcknVkn", item.TcknVkn);
                        cmd.Parameters.AddWithValue("@FaturaNo", item.FaturaNo);
                        cmd.Parameters.AddWithValue("@FaturaTarihi", item.DuzenlenmeTarihi.Date);
                        if (table.ReadData(cmd))
                        {
                            // An existing invoice is changed only when the incoming one has a
                            // non-empty IptalItirazDurum; then the status, its date and the
                            // modification stamp are written and other fields stay as stored.
                            if (string.IsNullOrEmpty(item.IptalItirazDurum)==false)
                            {
                                table.IptalItirazDurum = Tools.getstring(item.IptalItirazDurum);
                                table.IptalItirazTarihi = Tools.getstring(item.IptalItirazTarihi);
                                table.LastModifiedBy = o.session.userid;
                                table.LastModifiedDate = DateTime.Now;
                                var update = table.Update(cmd);
                                
                                if (!update.Basarili)
                                {
                                    return new ErrorResult(update.Sonuc);
                                }
                            }
                        }
                        else
                        {
                            // A new row keeps the full DuzenlenmeTarihi with its time, while
                            // FaturaTarihi holds only its date for the lookup above.
                            table.Unvan = item.Unvan;
                            table.TcknVkn = item.TcknVkn;
                            table.FaturaNo = item.FaturaNo;
                            table.FaturaTarihi = item.DuzenlenmeTarihi.Date;
                            table.DuzenlenmeTarihi = item.DuzenlenmeTarihi;
                            table.ToplamTutar = item.ToplamTutar;
                            table.OdenecekTutar = item.OdenecekTutar;
                            table.VergilerTutari = item.VergilerTutari;
                            table.ParaBirimi = item.ParaBirimi;
                            table.TesisatNumarasi = item.TesisatNumarasi;
                            table.GonderimSekli = item.GonderimSekli;
                            // Tools.getstring is applied to the two cancellation fields, which can
                            // be empty on incoming invoices.
                            table.IptalItirazDurum = Tools.getstring(item.IptalItirazDurum);
                            table.IptalItirazTarihi = Tools.getstring(item.IptalItirazTarihi);
                            table.MukellefTckn = item.MukellefTckn;
                            table.MukellefVkn = item.MukellefVkn;
                            table.CreatedBy = o.session.userid;
                            table.CreatedDate = DateTime.Now;
                            table.IsActive = true;
                            var insert = table.Insert(cmd);
                            if (!insert.Basarili)
                            {
                                return new ErrorResult(insert.Sonuc);
                            }
                        } 
                    }
                }
                return new SuccessResult();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.ToString());
            }
        }
    }
}
