/*
 * Compares e-invoices, e-archive invoices and despatch advices from the Firmbox SOAP service with
 * the records of the ERP database, and returns the comparison as JSON inside a DefaultReturn or
 * IDataResult. Most service-facing methods call Login for a session string, then query the service
 * for a date range and flatten each document into a MikroEfatura or EIrsaliye row. They then load
 * ERP rows through a stored procedure and pair both sides by tax number and document number.
 * Paired rows become GIBMikro or EIrsaliye objects, whose computed check properties roll up into
 * Sonuc. The client and the parameter model are built once in the constructor, but no session is
 * kept, so every method logs in again.
 */
using Reel.Infrastructure.EMikroService;
using ZallaNix.OrtakTanimlar;
using ZallaNix.Sistem.Operasyonlar;
using static JalmeRia.Params;
using DalleDex;
using DalleDex.ADO;
using TeldaRia;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.Earchives;
using Reel.Entities.Dtos.EDocumentConnectors;
using Reel.Entities.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.ServiceModel;
using System.Text;
using System.Linq;
using System.Xml.Serialization;
using UblTr.MainDoc;

namespace ZallaNix.SatınAlmaYonetimi.Raporlar
{
    /// <summary>
    /// Each instance owns one Firmbox client and one mdlparametreler, both built in the
    /// constructor. The o and session members used throughout come from BaseModel. They supply the
    /// connection string, the ERP database name, the local-mode flag, the user id and the API path.
    /// </summary>
    public class mdl_203_efaturakontrol : BaseModel
    {
        /// <summary>
        /// A despatch-advice comparison row. GIB* fields come from the service document. Mikro*
        /// fields are copied from the single ERP row that GetSubmittedDespatchAdviceFromDate pairs
        /// with it. When no ERP row, or more than one, has the same tax number and number, the
        /// Mikro* fields keep their defaults and Islendi stays false.
        /// </summary>
        public class EIrsaliye
        {
            public EIrsaliye()
            {
                // The list starts empty so that callers can enumerate it even when line detail was
                // not requested. GetSubmittedDespatchAdviceFromDate replaces it only when
                // satirDetayli is true.
                EIrsaliyeSatirlari = new List<EIrsaliyeSatir>();
            }

            [Display(Order = -1), DisplayName("GIB İrsaliye Id")]
            public string GIBId { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm:ss"), DisplayName("GIB Tarihi")]
            public DateTime GIBTarih { get; set; }
            [DisplayName("Durum")]
            public string GIBDurum { get; set; }
            [DisplayName("GIB No")]
            public string GIBNo { get; set; }
            [DisplayName("GIB Satır Sayısı")]
            public int GIBLineCount { get; set; }
            [DisplayName("GIB Vergi No")]
            public string GIBVergiNo { get; set; }
            [DisplayName("GIB Unvan")]
            public string GIBUnvan { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy"), DisplayName("Tarih")]
            public DateTime MikroTarih { get; set; }
            [DisplayName("Cari Kod")]
            public string MikroCariKod { get; set; }
            [DisplayName("Cari Unvan")]
            public string MikroCariUnvan { get; set; }
            [DisplayName("Vergi No")]
            public string MikroVergiNo { get; set; }
            [DisplayName("Belge No")]
            public string MikroBelgeNo { get; set; }
            [DisplayName("Evrak Seri")]
            public string MikroEvrakSeri { get; set; }
            [DisplayName("Evrak Sıra")]
            public int MikroEvrakSira { get; set; }
            [DisplayName("Mikro Satır Sayısı")]
            public int MikroLineCount { get; set; }
            [DisplayName("İşlendi")]
            public bool Islendi { get; set; }
            [DisplayName("Doğru Cari")]
            public bool CariKontrol
            {
                get
                {
                    bool sonuc = false;
                    if (GIBVergiNo == MikroVergiNo)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            [DisplayName("Kontrol")]
            public bool Sonuc
            {
                get
                {
                    bool sonuc = false;
                    if (Islendi && CariKontrol)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            public List<EIrsaliyeSatir> EIrsaliyeSatirlari { get; set; }
            [DisplayName("Satır Sayısı Fark")]
            public int SatirSayisiFark { get { return MikroLineCount - GIBLineCount; } }
        }
        /// <summary>
        /// Compares one despatch line. GIBStokKodu and GIBMiktar are filled from the UBL document
        /// in GetSubmittedDespatchAdviceFromDate. Kontrol holds only when both the stock code and
        /// the quantity agree.
        /// </summary>
        public class EIrsaliyeSatir
        {
            public string GIBStokKodu { get; set; }
            public decimal GIBMiktar { get; set; }
            public string MikroStokKodu { get; set; }
            public decimal MikroMiktar { get; set; }
            public bool StokKoduKontrol
            {
                get
                {
                    bool sonuc = false;
                    if (MikroStokKodu == GIBStokKodu)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            public bool MiktarKontrol
            {
                get
                {
                    bool sonuc = false;
                    // Exact decimal equality with no tolerance, unlike the 0.03 margin GIBMikro
                    // uses for amounts. Decimal comparison is by value, so 5.0 and 5.00 are equal,
                    // but 5.00 and 5.001 are not.
                    if (MikroMiktar == GIBMiktar)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            public bool Kontrol
            {
                get
                {
                    bool sonuc = false;
                    if (MiktarKontrol && StokKoduKontrol)
                    {

                        sonuc = true;
                    }

                    return sonuc;
                }
            }
        }

        /// <summary>
        /// An invoice comparison row used by every invoice listing below. GIB* fields come from the
        /// service or the e-archive table. Mikro* fields come from the one ERP invoice paired with
        /// it. InvoiceType records which source loop built the row.
        /// </summary>
        public class GIBMikro
        {
            [Display(Order = -1), DisplayName("GIB Fatura Id")]

            public string GIBId { get; set; }
            public InvoiceTypes InvoiceType { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm:ss"), DisplayName("GIB Tarihi")]
            public DateTime GIBTarih { get; set; }
            [DisplayName("Durum")]
            public string GIBDurum { get; set; }
            public string FaturaTuru { get; set; }
            public string FaturaDurumKodu { get; set; }

            /// <summary>
            /// These envelope and status fields are filled only by
            /// GetSubmittedInvoiceFromDateLokal. Their values come from the outgoing e-invoice
            /// envelope, or from the e-archive detail for archive rows.
            /// </summary>
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm:ss"), DisplayName("ZarfUlasmaTarihi")]
            public DateTime? ZarfUlasmaTarihi { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm:ss"), DisplayName("ZarfTarihi")]
            public DateTime? ZarfTarihi { get; set; }

            public string ZarfDurumKodu { get; set; }
            public string ZarfDurumAciklamasi { get; set; }

            public string GIBDurumKodu { get; set; }
            public string GIBDurumAciklamasi { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm:ss"), DisplayName("GIBSonDurumTarihi")]
            public DateTime? GIBSonDurumTarihi { get; set; }
            [DisplayName("GIB No")]
            public string GIBNo { get; set; }
            [DisplayName("GIB Vergi No")]
            public string GIBVergiNo { get; set; }
            [DisplayName("GIB Unvan")]
            public string GIBUnvan { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("GIB Matrah")]
            public decimal GIBMatrah { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("GIB Kdv")]
            public decimal GIBVergi { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("GIB Toplam")]
            public decimal GIBToplam { get; set; }
            [DisplayName("GIB Döviz Cinsi")]
            public string GIBDovizCinsi { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy"), DisplayName("Tarih")]
            public DateTime MikroTarih { get; set; }
            [DisplayName("Cari Kod")]
            public string MikroCariKod { get; set; }
            [DisplayName("Cari Unvan")]
            public string MikroCariUnvan { get; set; }
            [DisplayName("Vergi No")]
            public string MikroVergiNo { get; set; }
            [DisplayName("Belge No")]
            public string MikroBelgeNo { get; set; }
            [DisplayName("Evrak Seri")]
            public string MikroEvrakSeri { get; set; }
            [DisplayName("Evrak Sıra")]
            public int MikroEvrakSira { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("Matrah")]
            public decimal MikroMatrah { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("Kdv")]
            public decimal MikroVergi { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("Toplam")]
            public decimal MikroToplam { get; set; }
            [DisplayName("Mikro Döviz Cinsi")]
            public string MikroDovizCinsi { get; set; }
            [DisplayName("İşlendi")]
            public bool Islendi { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy"), DisplayName("Evrak Tarihi")]
            public DateTime EvrakTarihi { get; set; }

            [DisplayName("Tarih")]
            public bool TarihKontrol
            {
                get
                {
                    bool sonuc = false;
                    if (GIBTarih.Date == MikroTarih.Date)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            [DisplayName("İadeKontrol")]
            public bool IadeKontrol
            {
                get
                {
                    bool sonuc = false;
                    if (InvoiceTypeCode == "IADE")
                    {
                        if (MikroIadeFaturasi)
                        {
                            sonuc = true;
                        }
                        else
                        {
                            sonuc = false;
                        }
                    }
                    else
                    {
                        if (MikroIadeFaturasi)
                        {
                            sonuc = false;
                        }
                        else
                        {
                            sonuc = true;
                        }
                    }
                    return sonuc;
                }
            }
            [DisplayName("KDV")]
            public bool KdvKontrol
            {
                get
                {
                    bool sonuc = false;
                    decimal sonuc1 = GIBVergi - MikroVergi;
                    if (Math.Abs(sonuc1) <= 0.03M)
                    {

                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            [DisplayName("Toplam")]
            public bool ToplamKontrol
            {
                get
                {
                    bool sonuc = false;
                    decimal sonuc1 = GIBToplam - MikroToplam;
                    if (Math.Abs(sonuc1) <= 0.03M)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            [DisplayName("Doğru Cari")]
            public bool CariKontrol
            {
                get
                {
                    bool sonuc = false;
                    if (GIBVergiNo == MikroVergiNo)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }

            [DisplayName("Kontrol")]
            public bool Sonuc
            {
                get
                {
                    bool sonuc = false;
                    if (Islendi && KdvKontrol && ToplamKontrol && CariKontrol && TarihKontrol && IadeKontrol)
                    {
                        sonuc = true;
                    }

                    return sonuc;
                }
            }
            [Display(Order = -1)]
            [DisplayName("InvoiceTypeCode")]
            public string InvoiceTypeCode { get; set; }
            [Display(Order = -1)]
            [DisplayName("MikroIadeFaturasi")]
            public bool MikroIadeFaturasi { get; set; }
        }

        /// <summary>
        /// One ERP invoice row from a stored procedure. The DataTable is serialised to JSON and
        /// read back into this class, so result columns bind to these properties by name, and a
        /// column with no matching property is dropped.
        /// </summary>
        public class MikroFatura
        {
            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }
            [Display(Order = -1)]
            [DisplayName("Cari Unvan 1")]
            public string CariUnvan1 { get; set; }
            [Display(Order = -1)]
            [DisplayName("Cari Unvan 2")]
            public string CariUnvan2 { get; set; }
            [DisplayName("Cari Unvan")]
            public string Unvan
            {
                get
                {
                    string sonuc = string.Empty;
                    if (string.IsNullOrWhiteSpace(this.CariUnvan2) || string.IsNullOrEmpty(this.CariUnvan2))
                    {
                        sonuc = this.CariUnvan1;
                    }
                    else
                    {
                        sonuc = string.Format("{0} {1}", this.CariUnvan1, this.CariUnvan2);
                    }

                    return sonuc;
                }
            }
            [DisplayName("Vergi No")]
            public string VergiNo { get; set; }
            [Display(Order = -1)]
            [DisplayName("Efatura Baslangıç")]
            public DateTime EfaturaBaslangic { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy"), DisplayName("Evrak Tarihi")]
            public DateTime EvrakTarihi { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy"), DisplayName("Tarih")]
            public DateTime Tarih { get; set; }
            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }
            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }
            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("Matrah")]
            public decimal AraToplam { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("Kdv")]
            public decimal Vergi { get; set; }
            [DisplayFormat(DataFormatString = "N2"), DisplayName("Toplam")]
            public decimal Meblag { get; set; }
            [DisplayName("Oluşturan Kullanıcı")]
            public string CreateUser { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm:ss"), DisplayName("Oluşturulma Tarihi")]
            public DateTime CreateDate { get; set; }
            [Display(Order = -1), DisplayName("Bulundu")]
            public bool Islendi { get; set; }
            [Display(Order = -1), DisplayName("NormalIade")]
            public bool NormalIade { get; set; }
            [DisplayName("Döviz Cinsi")]
            public string DovizCinsi { get; set; }
        }
        /// <summary>
        /// One ERP despatch row from reelsp_207_Despatchgetall, bound by column name through the
        /// same JSON round trip as MikroFatura. SatirSayisi feeds EIrsaliye.MikroLineCount.
        /// </summary>
        public class MikroIrsaliye
        {
            [DisplayName("Cari Kod")]
            public string CariKod { get; set; }
            [Display(Order = -1)]
            [DisplayName("Cari Unvan 1")]
            public string CariUnvan1 { get; set; }
            [Display(Order = -1)]
            [DisplayName("Cari Unvan 2")]
            public string CariUnvan2 { get; set; }
            [DisplayName("Cari Unvan")]
            public string Unvan
            {
                get
                {
                    string sonuc = string.Empty;
                    if (string.IsNullOrWhiteSpace(this.CariUnvan2) || string.IsNullOrEmpty(this.CariUnvan2))
                    {
                        sonuc = this.CariUnvan1;
                    }
                    else
                    {
                        sonuc = string.Format("{0} {1}", this.CariUnvan1, this.CariUnvan2);
                    }

                    return sonuc;
                }
            }
            [DisplayName("Vergi No")]
            public string VergiNo { get; set; }
            [Display(Order = -1)]
            [DisplayName("EIrsaliye Baslangıç")]
            public DateTime EIrsaliyeBaslangic { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy"), DisplayName("Tarih")]
            public DateTime Tarih { get; set; }
            [DisplayName("Belge No")]
            public string BelgeNo { get; set; }
            [DisplayName("Evrak Seri")]
            public string EvrakSeri { get; set; }
            [DisplayName("Evrak Sıra")]
            public int EvrakSira { get; set; }
            public string CreateUser { get; set; }
            [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm:ss"), DisplayName("Oluşturulma Tarihi")]
            public DateTime CreateDate { get; set; }
            [Display(Order = -1), DisplayName("Bulundu")]
            public bool Islendi { get; set; }
            [DisplayName("Satır Sayısı")]
            public int SatirSayisi { get; set; }
        }


        /// <summary>
        /// A flat copy of one service invoice, or of one row from reelsp_203_GetAllIncomingInvoices
        /// in V2. GIBNo holds the padded document number built from serial and sequence, which is
        /// the key used to pair it with ERP rows.
        /// </summary>
        public class MikroEfatura
        {
            public string Id { get; set; }
            public DateTime Tarih { get; set; }
            public string Durum { get; set; }
            public string FaturaTuru { get; set; }
            public string FaturaDurumKodu { get; set; }
            public DateTime? ZarfUlasmaTarihi { get; set; }
            public DateTime? ZarfTarihi { get; set; }
            public string ZarfDurumKodu { get; set; }
            public string ZarfDurumAciklamasi { get; set; }
            public string GIBDurumKodu { get; set; }
            public string GIBDurumAciklamasi { get; set; }
            public DateTime? GIBSonDurumTarihi { get; set; }
            public string GIBNo { get; set; }
            public string VergiNo { get; set; }
            public string Unvan { get; set; }
            public decimal VergiHaricTutar { get; set; }
            public decimal Masraf { get; set; }
            public decimal Iskonto { get; set; }
            /// <summary>
            /// Derived, not stored: tax equals the tax-inclusive amount minus the tax-exclusive
            /// amount. For example, 1180 minus 1000 gives 180. Having no setter, it cannot be
            /// filled from a JSON column either.
            /// </summary>
            public decimal Vergi { get { return this.VergiDahilTutar - this.VergiHaricTutar; } }
            public decimal VergiDahilTutar { get; set; }
            public decimal Toplam { get; set; }
            public string InvoiceTypeCode { get; set; }
            public string DovizCinsi { get; set; }
        }

        /// <summary>
        /// One query window for GetSubmittedInvoiceFromDateLokal. The service is asked for IlkTarih
        /// up to one second before the day after SonTarih.
        /// </summary>
        public class DateParameter
        {
            public DateTime IlkTarih { set; get; }
            public DateTime SonTarih { set; get; }
        }
        /// <summary>
        /// Created once per instance in the constructor and used for every service call. Sessions
        /// are not cached on it; each method passes the string returned by its own Login call.
        /// </summary>
        FirmboxSoapClient Firmbox;
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Builds the SOAP binding and client before any method runs, and creates the parameter
        /// model from the same o and session, so Login reads the same company's menu parameters.
        /// </summary>
        public mdl_203_efaturakontrol(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {
            // A TimeSpan with four arguments is (days, hours, minutes, seconds), so open, close
            // and send allow 1 hour 10 minutes and receive allows 1 hour. MaxReceivedMessageSize
            // and MaxBufferSize at int.MaxValue let large date ranges and document downloads
            // arrive in one reply.
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding
            {
                Name = "FirmboxSoap",
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = (long)int.MaxValue,
                OpenTimeout = new TimeSpan(0, 1, 10, 0),
                CloseTimeout = new TimeSpan(0, 1, 10, 0),
                ReceiveTimeout = new TimeSpan(0, 1, 0, 0),
                SendTimeout = new TimeSpan(0, 1, 10, 0)
            };

            // Reader quotas limit XML parsing on their own, apart from the message size. A reply
            // nested deeper than 32 levels, or with a single string or array above these limits,
            // fails while it is being deserialised, even though the message size limit is
            // int.MaxValue.
            basicHttpBinding.ReaderQuotas.MaxDepth = 32;
            basicHttpBinding.ReaderQuotas.MaxStringContentLength = 5242880;
            basicHttpBinding.ReaderQuotas.MaxArrayLength = 16384;
            basicHttpBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            basicHttpBinding.ReaderQuotas.MaxNameTableCharCount = 16384;
            // Transport mode means HTTPS with no HTTP-level client or proxy credentials. Identity
            // is established by the login call, which returns the session string that later calls
            // pass along.
            basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            HttpTransportSecurity transport = basicHttpBinding.Security.Transport;
            transport.ClientCredentialType = HttpClientCredentialType.None;
            transport.ProxyCredentialType = HttpProxyCredentialType.None;
            basicHttpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.Certificate;
            basicHttpBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            EndpointAddress remoteAddress = new EndpointAddress("https://firma.myefatura.com.tr/EFatura/Firmbox/Firmbox.asmx");
            this.Firmbox = new FirmboxSoapClient(basicHttpBinding, remoteAddress);
            // Shares the caller's o and session, so MenuParametreleri(203) in Login reads the
            // settings of the same company and user.
            _mdlparametreler = new mdlparametreler(o, session);
        }
        /// <summary>
        /// Obtains a service session for one call chain. On success, Basarili is true and Sonuc
        /// holds the string the service returned. On any validation or service failure, Basarili is
        /// false and Sonuc holds a message or the exception text. Every other service method calls
        /// this first and passes Sonuc to the client.
        /// </summary>
        public DefaultReturn Login()
        {
            DefaultReturn _defaultreturn = new DefaultReturn();

            string sTaxNumber = string.Empty;
            string sBranchCode = string.Empty;
            string sPassword = string.Empty;
            string sApplicationKey = string.Empty;

            // Runs before the try block, so a parameter read or JSON parse failure propagates out
            // of Login itself. The methods below call Login inside their own try, and they turn
            // such an exception into a failed DefaultReturn or ErrorDataResult.
            List<Parametre> Parametreler = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(203).Sonuc);

            // Each value is looked up by its parameter number in the menu 203 list. A parameter
            // that is absent leaves its string empty, and the checks inside the try then report
            // it.
            Parametre parametre = Parametreler.Find(x => (int)x.parametreno == 20301);
            if (parametre != null)
            {
                sTaxNumber = Tools.getstring(parametre.sonuc);
            }

            Parametre parametre1 = Parametreler.Find(x => (int)x.parametreno == 20304);
            if (parametre1 != null)
            {
                sBranchCode = Tools.getstring(parametre1.sonuc);
            }

            Parametre parametre2 = Parametreler.Find(x => (int)x.parametreno == 20302);
            if (parametre2 != null)
            {
                sPassword = Tools.getstring(parametre2.sonuc);
            }

            Parametre parametre3 = Parametreler.Find(x => (int)x.parametreno == 20303);
            if (parametre3 != null)
            {
                sApplicationKey = Tools.getstring(parametre3.sonuc);
            }

            string sVirtualBrachCode = string.Empty;
            bool isWebServiceLogin = false;

            try
            {
                // The checks run in a fixed order and stop at the first empty value. If both the
                // tax number and the password are missing, only the tax number message is
                // returned.
                if (string.IsNullOrWhiteSpace(sTaxNumber))
                {
                    _defaultreturn.Basarili = false;
                    _defaultreturn.Sonuc = "VKN/TCKN girmediniz.";
                    return _defaultreturn;
                }
                if (string.IsNullOrWhiteSpace(sBranchCode))
                {
                    _defaultreturn.Basarili = false;
                    _defaultreturn.Sonuc = "Şube kodu girmediniz.";
                    return _defaultreturn;
                }
                if (string.IsNullOrWhiteSpace(sPassword))
                {
                    _defaultreturn.Basarili = false;
                    _defaultreturn.Sonuc = "Şifre girmediniz.";
                    return _defaultreturn;
                }
                if (string.IsNullOrWhiteSpace(sApplicationKey))
                {
                    _defaultreturn.Basarili = false;
                    _defaultreturn.Sonuc = "Uygulama anahtarı girmediniz.";
                    return _defaultreturn;
                }
                // Builds the login string from tagged parts. With tax number T, branch B and
                // application key K it becomes "tx:T:br:B:ad::ap:K". The "ad" part is always empty
                // here because sVirtualBrachCode is never assigned a value.
                string sLoginData = "tx:" + sTaxNumber + ":" + "br:" + sBranchCode + ":" + "ad:" + sVirtualBrachCode + ":" + "ap:" + sApplicationKey;

                //WebService den sonuç alındı
                string sGuidResult = Firmbox.login(sLoginData, sPassword, "v1", isWebServiceLogin);

                // A null, empty or whitespace reply counts as a failed login. Otherwise the reply
                // is passed back unchanged in Sonuc as the session value.
                if (string.IsNullOrWhiteSpace(sGuidResult))
                {
                    _defaultreturn.Basarili = false;
                    _defaultreturn.Sonuc = "Oturum açılamadı!";
                    return _defaultreturn;
                }
                else
                {
                    _defaultreturn.Basarili = true;
                    _defaultreturn.Sonuc = sGuidResult;
                }
            }
            catch (Exception ex)
            {
                _defaultreturn.Basarili = false;
                _defaultreturn.Sonuc = ex.ToString();
            }

            return _defaultreturn;
        }

        /// <summary>
        /// Chooses where the incoming-invoice comparison runs. If the session's localdencalis flag
        /// is true, GetIncomingInvoiceFromDateLokalV3 runs in this process. Otherwise the remote
        /// API's IncomingInvoiceFromDateV3 action is called with both dates converted by
        /// Tools.getstring, and its result is returned as received.
        /// </summary>
        public DefaultReturn GetIncomingInvoiceFromDate(DateTime startDate,DateTime endDate)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _defaultreturn = GetIncomingInvoiceFromDateLokalV3(startDate, endDate);
            }
            else
            {
                _defaultreturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_203/IncomingInvoiceFromDateV3", new List<string>() { Tools.getstring(startDate), Tools.getstring(endDate) }, session, this.GetType().ToString());
            }
            return _defaultreturn;
        }
        /// <summary>
        /// Builds the full incoming comparison. It fetches e-invoices from the service, ERP
        /// invoices from reelsp_203_getall and e-archive rows from the local EarchiveInvoices
        /// table, then pairs both document kinds with the ERP rows. On success, Sonuc is a JSON
        /// array of two JSON strings: the GIBMikro rows, then the ERP rows with their Islendi
        /// flags.
        /// </summary>
        public DefaultReturn GetIncomingInvoiceFromDateLokal(DateTime startDate, DateTime endDate)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            try
            {
                _defaultreturn = Login();
                if (!_defaultreturn.Basarili) return _defaultreturn;

                string sessionUser = _defaultreturn.Sonuc;
                SearchCriteriaDataInfo searchCriteria = new SearchCriteriaDataInfo
                {
                    CriteriaType = SearchCriteriaType.ctInvoiceDate
                };

                InvoiceDataInfo[] invoiceDataInfos = new InvoiceDataInfo[0];
                // Extends the end date to the last second of that day, so the whole end day is
                // included. An endDate of day 5 00:00:00 becomes day 5 23:59:59. If endDate
                // already carries a time, that time is pushed a day forward minus one second.
                invoiceDataInfos = Firmbox.getInvoiceFromDate(sessionUser, ItemPositionType.Incoming, startDate, endDate.AddDays(1).AddSeconds(-1), searchCriteria);

                List<MikroEfatura> liste = new List<MikroEfatura>();

                if (invoiceDataInfos != null && invoiceDataInfos.Any())
                {
                    foreach (var item in invoiceDataInfos)
                    {
                        // Pads the numeric sequence with leading zeros so that serial plus
                        // sequence is 16 characters. For example, serial "ABC" has length 3, which
                        // gives format "D13", so sequence 123 becomes "ABC0000000000123". The ERP
                        // BelgeNo has to be in this same form for pairing to succeed.
                        int serilength = item.GIBSerial.Length;
                        string serinofarki = "D" + (16 - serilength).ToString();
                        MikroEfatura line = new MikroEfatura();
                        line.Id = item.Id;
                        line.Tarih = item.DocumentHeader.DocumentDate.GetValueOrDefault(DateTime.MinValue);
                        line.Durum = item.Status.Description;
                        line.GIBNo = String.Format("{0}{1}", item.GIBSerial, item.GIBSerialId.ToString(serinofarki));
                        line.VergiNo = item.UserTaxIdentification;
                        line.Unvan = item.UserTitle;
                        line.Masraf = Tools.getdeci(item.Summary.ChargeTotalAmount);
                        line.VergiHaricTutar = Tools.getdeci(item.Summary.TaxExclusiveAmount);
                        line.VergiDahilTutar = Tools.getdeci(item.Summary.TaxInclusiveAmount);
                        line.Iskonto = Tools.getdeci(item.Summary.AllowanceTotalAmount);
                        line.Toplam = Tools.getdeci(item.Summary.PayableAmount);
                        line.InvoiceTypeCode = item.InvoiceTypeCode;
                        line.DovizCinsi = Tools.getstring(item.InvoiceCurrencyCode);
                        liste.Add(line);
                    }
                }

                #region Reelde tutulan tarihteki aktarılan faturları görmek için

                // ERP invoices for the same range come from a stored procedure. Each row is turned
                // into a MikroFatura by serialising the DataTable to JSON and deserialising it, so
                // the procedure's column names decide which properties get filled.
                List<MikroFatura> eFaturaListesi = new List<MikroFatura>();

                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    sqlcn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    // A CommandTimeout of 0 makes ADO.NET wait indefinitely, so a slow procedure
                    // over a long range blocks this call instead of failing after the default 30
                    // seconds.
                    cmdreel.CommandTimeout = 0;
                    cmdreel.CommandText = "exec reelsp_203_getall @startDate,@enddate";
                    cmdreel.Parameters.Clear();
                    cmdreel.Parameters.AddWithValue("@startDate", startDate);
                    cmdreel.Parameters.AddWithValue("@enddate", endDate);
                    SqlDataAdapter datareel = new SqlDataAdapter(cmdreel);
                    DataTable dtreel = new DataTable();
                    datareel.Fill(dtreel);
                    eFaturaListesi = JsonConvert.DeserializeObject<List<MikroFatura>>(Tools.tojson(dtreel));
                }


                #endregion

                #region Arşiv

                List<EarchiveInvoiceListDto> eArsivListesi = new List<EarchiveInvoiceListDto>();
                // E-archive rows come from the EarchiveInvoices table through
                // GetAllEarchiveInvoices, not from the service. If that call reports failure, the
                // list stays empty and the method carries on, so the result then holds only
                // e-invoice lines.
                IDataResult<List<EarsivFatura>> eArsivSonuc = GetAllEarchiveInvoices(startDate, endDate);
                if (eArsivSonuc.Success)
                {
                    List<EarsivFatura> eArsivFaturalari = eArsivSonuc.Data;
                    foreach (EarsivFatura fatura in eArsivFaturalari)
                    {
                        EarchiveInvoiceListDto eArsiv = new EarchiveInvoiceListDto();
                        eArsiv.FaturaNo = fatura.FaturaNo;
                        eArsiv.ToplamTutar = fatura.ToplamTutar;
                        eArsiv.VergiNumarasi = fatura.TcknVkn;
                        eArsiv.FaturaTarihi = fatura.DuzenlenmeTarihi;
                        eArsiv.ParaBirimi = fatura.ParaBirimi;
                        eArsiv.TesisatNo = fatura.TesisatNumarasi;
                        eArsiv.FaturaSaati = fatura.DuzenlenmeTarihi.ToString("hh:mm:ss");
                        eArsiv.OdenecekTutar = fatura.OdenecekTutar;
                        eArsiv.VergiTutar = fatura.VergilerTutari;
                        eArsiv.Unvan = fatura.Unvan;
                        eArsiv.GonderimSekli = fatura.GonderimSekli;
                        eArsiv.IptalItirazDurum = fatura.IptalItirazDurum;
                        eArsiv.IptalItirazTarihi = fatura.IptalItirazTarihi;
                        eArsivListesi.Add(eArsiv);
                    }
                }

                #endregion
                // Each service invoice becomes one GIBMikro row. ERP data is copied in only when
                // exactly one ERP record has the same tax number and document number. With zero or
                // several matches, the Mikro* fields stay at their defaults and Islendi stays
                // false, so Sonuc is false for that row.
                List<GIBMikro> ObjeItems = new List<GIBMikro>();
                foreach (MikroEfatura item in liste)
                {
                    GIBMikro line = new GIBMikro();
                    List<MikroFatura> bulunanlar = eFaturaListesi.FindAll(x => x.VergiNo == item.VergiNo && x.BelgeNo == item.GIBNo);
                    if (bulunanlar.Count == 1)
                    {
                        line.MikroTarih = bulunanlar[0].Tarih;
                        line.MikroCariKod = bulunanlar[0].CariKod;
                        line.MikroCariUnvan = bulunanlar[0].Unvan;
                        line.MikroVergiNo = bulunanlar[0].VergiNo;
                        line.MikroBelgeNo = bulunanlar[0].BelgeNo;
                        line.MikroEvrakSeri = bulunanlar[0].EvrakSeri;
                        line.MikroEvrakSira = bulunanlar[0].EvrakSira;
                        line.MikroMatrah = bulunanlar[0].AraToplam;
                        line.MikroVergi = bulunanlar[0].Vergi;
                        line.MikroToplam = bulunanlar[0].Meblag;
                        line.EvrakTarihi = bulunanlar[0].EvrakTarihi;
                        line.Islendi = true;
                        line.MikroIadeFaturasi = bulunanlar[0].NormalIade;
                        line.MikroDovizCinsi = bulunanlar[0].DovizCinsi;
                        // Marks the ERP record as used. The ERP list is returned as the second
                        // element of the result, so records still unmarked show ERP invoices that
                        // no service document paired with.
                        bulunanlar[0].Islendi = true;
                    }
                    line.InvoiceType = InvoiceTypes.EFatura;
                    line.GIBId = item.Id;
                    line.GIBTarih = item.Tarih;
                    line.GIBDurum = item.Durum;
                    line.GIBNo = item.GIBNo;
                    line.GIBVergiNo = item.VergiNo;
                    line.GIBUnvan = item.Unvan;
                    line.GIBMatrah = item.VergiHaricTutar;
                    line.GIBVergi = item.Vergi;
                    line.GIBToplam = item.Toplam;
                    line.InvoiceTypeCode = item.InvoiceTypeCode;
                    line.GIBDovizCinsi = item.DovizCinsi;
                    ObjeItems.Add(line);
                }

                // Groups e-archive rows by number, tax number and full timestamp, so exact
                // duplicates become one comparison line. Find then takes the first row in the list
                // whose number and tax number match and whose calendar date equals the key's date.
                foreach (var grup in eArsivListesi.GroupBy(x => new { x.FaturaNo, x.VergiNumarasi, x.FaturaTarihi }))
                {
                    EarchiveInvoiceListDto eArsiv = eArsivListesi.Find(x => x.FaturaNo == grup.Key.FaturaNo && x.VergiNumarasi == grup.Key.VergiNumarasi && x.FaturaTarihi.Date == grup.Key.FaturaTarihi.Date);
                    GIBMikro line = new GIBMikro();
                    // E-archive pairing also requires the same calendar date, so two ERP invoices
                    // that share a number and tax number on different days do not count as two
                    // matches for the same document.
                    List<MikroFatura> bulunanlar = eFaturaListesi.FindAll(x => x.VergiNo == grup.Key.VergiNumarasi && x.BelgeNo == grup.Key.FaturaNo && x.Tarih.Date == grup.Key.FaturaTarihi.Date);
                    if (bulunanlar.Count == 1)
                    {
                        line.MikroTarih = bulunanlar[0].Tarih;
                        line.MikroCariKod = bulunanlar[0].CariKod;
                        line.MikroCariUnvan = bulunanlar[0].Unvan;
                        line.MikroVergiNo = bulunanlar[0].VergiNo;
                        line.MikroBelgeNo = bulunanlar[0].BelgeNo;
                        line.MikroEvrakSeri = bulunanlar[0].EvrakSeri;
                        line.MikroEvrakSira = bulunanlar[0].EvrakSira;
                        line.MikroMatrah = bulunanlar[0].AraToplam;
                        line.MikroVergi = bulunanlar[0].Vergi;
                        line.MikroToplam = bulunanlar[0].Meblag;
                        line.EvrakTarihi = bulunanlar[0].EvrakTarihi;
                        line.Islendi = true;
                        bulunanlar[0].Islendi = true;
                    }
                    // E-archive rows take their amounts from the table: ToplamTutar as the base,
                    // VergiTutar as the tax and OdenecekTutar as the total. GIBDurum is set to
                    // empty, and InvoiceTypeCode is left unset, so IadeKontrol depends only on
                    // MikroIadeFaturasi.
                    line.InvoiceType = InvoiceTypes.EArsiv;
                    line.GIBId = eArsiv.FaturaNo;
                    line.GIBTarih = eArsiv.FaturaTarihi;
                    line.GIBDurum = string.Empty;
                    line.GIBNo = eArsiv.FaturaNo;
                    line.GIBVergiNo = eArsiv.VergiNumarasi;
                    line.GIBUnvan = eArsiv.Unvan;
                    line.GIBMatrah = eArsiv.ToplamTutar;
                    line.GIBVergi = eArsiv.VergiTutar;
                    line.GIBToplam = eArsiv.OdenecekTutar;
                    ObjeItems.Add(line);
                }


                // The result is encoded twice. Each list is serialised on its own, and the two
                // strings are then serialised as a string list, so a consumer parses the outer
                // array first and then each element.
                List<string> donecekveri = new List<string>();
                donecekveri.Add(Tools.tojson(ObjeItems));
                donecekveri.Add(Tools.tojson(eFaturaListesi));
                _defaultreturn.Basarili = true;
                _defaultreturn.Sonuc = Tools.tojson(donecekveri);
            }
            catch (Exception ex)
            {
                _defaultreturn.Basarili = false;
                _defaultreturn.Sonuc = ex.ToString();
            }
            return _defaultreturn;
        }

        /// <summary>
        /// Same flow as GetIncomingInvoiceFromDateLokal but without e-archive rows. It also copies
        /// no invoice type code, currency, document date or return flag. With InvoiceTypeCode and
        /// MikroIadeFaturasi both unset, IadeKontrol passes for every row.
        /// </summary>
        public DefaultReturn GetIncomingInvoiceFromDateLokalV3(DateTime startDate, DateTime endDate)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            try
            {
                _defaultreturn = Login();
                if (!_defaultreturn.Basarili) return _defaultreturn;

                string sessionUser = _defaultreturn.Sonuc;
                SearchCriteriaDataInfo searchCriteria = new SearchCriteriaDataInfo
                {
                    CriteriaType = SearchCriteriaType.ctInvoiceDate
                };

                InvoiceDataInfo[] invoiceDataInfos = new InvoiceDataInfo[0];
                invoiceDataInfos = Firmbox.getInvoiceFromDate(sessionUser, ItemPositionType.Incoming, startDate, endDate.AddDays(1).AddSeconds(-1), searchCriteria);

                List<MikroEfatura> liste = new List<MikroEfatura>();

                if (invoiceDataInfos != null && invoiceDataInfos.Any())
                {
                    foreach (var item in invoiceDataInfos)
                    {
                        int serilength = item.GIBSerial.Length;
                        string serinofarki = "D" + (16 - serilength).ToString();
                        MikroEfatura line = new MikroEfatura();
                        line.Id = item.Id;
                        line.Tarih = item.DocumentHeader.DocumentDate.GetValueOrDefault(DateTime.MinValue);
                        line.Durum = item.Status.Description;
                        line.GIBNo = String.Format("{0}{1}", item.GIBSerial, item.GIBSerialId.ToString(serinofarki));
                        line.VergiNo = item.UserTaxIdentification;
                        line.Unvan = item.UserTitle;
                        line.Masraf = Tools.getdeci(item.Summary.ChargeTotalAmount);
                        line.VergiHaricTutar = Tools.getdeci(item.Summary.TaxExclusiveAmount);
                        line.VergiDahilTutar = Tools.getdeci(item.Summary.TaxInclusiveAmount);
                        line.Iskonto = Tools.getdeci(item.Summary.AllowanceTotalAmount);
                        line.Toplam = Tools.getdeci(item.Summary.PayableAmount);
                        liste.Add(line);
                    }
                }

                #region Reelde tutulan tarihteki aktarılan faturları görmek için
                List<MikroFatura> eFaturaListesi = new List<MikroFatura>();
                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    sqlcn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    cmdreel.CommandTimeout = 0;
                    cmdreel.CommandText = "exec reelsp_203_getall @startDate,@enddate";
                    cmdreel.Parameters.Clear();
                    cmdreel.Parameters.AddWithValue("@startDate", startDate);
                    cmdreel.Parameters.AddWithValue("@enddate", endDate);
                    SqlDataAdapter datareel = new SqlDataAdapter(cmdreel);
                    DataTable dtreel = new DataTable();
                    datareel.Fill(dtreel);
                    eFaturaListesi = JsonConvert.DeserializeObject<List<MikroFatura>>(Tools.tojson(dtreel));
                }
                #endregion

                List<GIBMikro> ObjeItems = new List<GIBMikro>();
                foreach (MikroEfatura item in liste)
                {
                    GIBMikro line = new GIBMikro();
                    List<MikroFatura> bulunanlar = eFaturaListesi.FindAll(x => x.VergiNo == item.VergiNo && x.BelgeNo == item.GIBNo);
                    if (bulunanlar.Count == 1)
                    {
                        line.MikroTarih = bulunanlar[0].Tarih;
                        line.MikroCariKod = bulunanlar[0].CariKod;
                        line.MikroCariUnvan = bulunanlar[0].Unvan;
                        line.MikroVergiNo = bulunanlar[0].VergiNo;
                        line.MikroBelgeNo = bulunanlar[0].BelgeNo;
                        line.MikroEvrakSeri = bulunanlar[0].EvrakSeri;
                        line.MikroEvrakSira = bulunanlar[0].EvrakSira;
                        line.MikroMatrah = bulunanlar[0].AraToplam;
                        line.MikroVergi = bulunanlar[0].Vergi;
                        line.MikroToplam = bulunanlar[0].Meblag;
                        line.Islendi = true;
                        bulunanlar[0].Islendi = true;
                    }
                    line.InvoiceType = InvoiceTypes.EFatura;
                    line.GIBId = item.Id;
                    line.GIBTarih = item.Tarih;
                    line.GIBDurum = item.Durum;
                    line.GIBNo = item.GIBNo;
                    line.GIBVergiNo = item.VergiNo;
                    line.GIBUnvan = item.Unvan;
                    line.GIBMatrah = item.VergiHaricTutar;
                    line.GIBVergi = item.Vergi;
                    line.GIBToplam = item.Toplam;
                    ObjeItems.Add(line);
                }

                List<string> donecekveri = new List<string>();
                donecekveri.Add(Tools.tojson(ObjeItems));
                donecekveri.Add(Tools.tojson(eFaturaListesi));
                _defaultreturn.Basarili = true;
                _defaultreturn.Sonuc = Tools.tojson(donecekveri);
            }
            catch (Exception ex)
            {
                _defaultreturn.Basarili = false;
                _defaultreturn.Sonuc = ex.ToString();
            }
            return _defaultreturn;
        }

        /// <summary>
        /// Compares despatch advices sent through the service with ERP despatch rows from
        /// reelsp_207_Despatchgetall. When satirDetayli is true, each advice's UBL document is also
        /// downloaded to read its lines. On success, Sonuc is one JSON list of EIrsaliye rows, not
        /// the two-element array the invoice methods return.
        /// </summary>
        public DefaultReturn GetSubmittedDespatchAdviceFromDate(DateTime startDate, DateTime endDate, bool satirDetayli)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            try
            {
                _defaultreturn = Login();
                if (!_defaultreturn.Basarili) return _defaultreturn;

                string sessionUser = _defaultreturn.Sonuc;

                List<EIrsaliye> liste = new List<EIrsaliye>();

                SearchCriteriaDataInfo searchCriteria = new SearchCriteriaDataInfo
                {
                    CriteriaType = SearchCriteriaType.ctInvoiceDate
                };

                // The query uses the submitted position and the same search criteria type as the
                // invoice queries. The end date is widened to the last second of its day.
                DespatchAdviceDataInfo[] despatchAdviceDataInfos = Firmbox.getDespatchAdviceFromDate(sessionUser, ItemPositionType.Submitted, startDate, endDate.AddDays(1).AddSeconds(-1), searchCriteria);

                if (despatchAdviceDataInfos != null && despatchAdviceDataInfos.Any())
                {
                    int sira = 0;
                    foreach (var item in despatchAdviceDataInfos)
                    {
                        sira++;
                        EIrsaliye line = new EIrsaliye();
                        int serilength = item.GIBSerial.Length;
                        string serinofarki = "D" + (16 - serilength).ToString();
                        line.GIBId = item.Id;
                        line.GIBTarih = item.DocumentHeader.DespatchDate.GetValueOrDefault(DateTime.MinValue);
                        line.GIBDurum = item.Status.Description;
                        line.GIBVergiNo = item.UserTaxIdentification;
                        line.GIBUnvan = item.UserTitle;
                        line.GIBNo = String.Format("{0}{1}", item.GIBSerial, item.GIBSerialId.ToString(serinofarki));
                        line.GIBLineCount = item.Summary.LineCount;


                        // Line detail costs one extra login and one download per advice, because
                        // DownloadSubmittedDespatchAdviceUBLTR logs in on its own. A single failed
                        // download aborts the whole method and returns only that download's
                        // message.
                        if (satirDetayli)
                        {
                            IDataResult<byte[]> Invoice = null;
                            Invoice = DownloadSubmittedDespatchAdviceUBLTR(item.Id);
                            if (Invoice.Success==false)
                            {
                                _defaultreturn.Basarili = false;
                                _defaultreturn.Sonuc = Invoice.Message;
                                return _defaultreturn;
                            }
                            #region irsaliye satirlarını alma
                            // The download is read as a zip archive held in memory, and only its
                            // first entry is used. An archive with no entries makes First throw,
                            // which the outer catch turns into a failed result.
                            using (var inMemoryData = new MemoryStream(Invoice.Data))
                            {
                                using (var archive = new ZipArchive(inMemoryData, ZipArchiveMode.Read))
                                {
                                    var file = archive.Entries.First();
                                    var stream = file.Open();

                                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                                    {
                                        var readStream = reader.ReadToEnd();

                                        // The entry's text is read as UTF-8 and deserialised into
                                        // the UBL DespatchAdviceType. For each line, the delivered
                                        // quantity and the buyer's item identifier go into an
                                        // EIrsaliyeSatir, in order of the line ID value.
                                        XmlSerializer serializer = new XmlSerializer(typeof(DespatchAdviceType));
                                        using (StringReader rdr = new StringReader(readStream))
                                        {
                                            DespatchAdviceType humanResource = (DespatchAdviceType)serializer.Deserialize(rdr);

                                            List<EIrsaliyeSatir> satirlar = new List<EIrsaliyeSatir>();
                                            foreach (var satir in humanResource.DespatchLine.OrderBy(x => x.ID.Value))
                                            {
                                                EIrsaliyeSatir eIrsaliyeSatir = new EIrsaliyeSatir();
                                                eIrsaliyeSatir.GIBMiktar = satir.DeliveredQuantity.Value;
                                                eIrsaliyeSatir.GIBStokKodu = satir.Item.BuyersItemIdentification.ID.Value;
                                                satirlar.Add(eIrsaliyeSatir);
                                            }
                                            line.EIrsaliyeSatirlari = satirlar;
                                        }
                                    }
                                    stream.Dispose();
                                }
                            }
                            #endregion
                        }

                        liste.Add(line);
                    }
                }

                #region Reelde tutulan tarihteki aktarılan faturları görmek için
                List<MikroIrsaliye> eIrsaliyeListesi = new List<MikroIrsaliye>();
                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    sqlcn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    cmdreel.CommandTimeout = 0;
                    cmdreel.CommandText = "exec reelsp_207_Despatchgetall @startDate,@enddate";
                    cmdreel.Parameters.Clear();
                    cmdreel.Parameters.AddWithValue("@startDate", startDate);
                    cmdreel.Parameters.AddWithValue("@enddate", endDate);
                    SqlDataAdapter datareel = new SqlDataAdapter(cmdreel);
                    DataTable dtreel = new DataTable();
                    datareel.Fill(dtreel);
                    eIrsaliyeListesi = JsonConvert.DeserializeObject<List<MikroIrsaliye>>(Tools.tojson(dtreel));
                }
                #endregion

                // Pairing updates the EIrsaliye rows in place. It uses the same rule as the
                // invoices: exactly one ERP row with the same tax number and padded number. ERP
                // despatch rows are not marked and not returned, so unmatched ERP despatches do
                // not appear in the result.
                foreach (EIrsaliye item in liste)
                {
                    List<MikroIrsaliye> bulunanlar = eIrsaliyeListesi.FindAll(x => x.VergiNo == item.GIBVergiNo && x.BelgeNo == item.GIBNo);
                    if (bulunanlar.Count == 1)
                    {
                        item.MikroTarih = bulunanlar[0].Tarih;
                        item.MikroCariKod = bulunanlar[0].CariKod;
                        item.MikroCariUnvan = bulunanlar[0].Unvan;
                        item.MikroVergiNo = bulunanlar[0].VergiNo;
                        item.MikroBelgeNo = bulunanlar[0].BelgeNo;
                        item.MikroEvrakSeri = bulunanlar[0].EvrakSeri;
                        item.MikroEvrakSira = bulunanlar[0].EvrakSira;
                        item.MikroLineCount = bulunanlar[0].SatirSayisi;
                        item.Islendi = true;
                    }
                }

                _defaultreturn.Basarili = true;
                _defaultreturn.Sonuc = Tools.tojson(liste);
            }
            catch (Exception ex)
            {
                _defaultreturn.Basarili = false;
                _defaultreturn.Sonuc = ex.ToString();
            }
            return _defaultreturn;
        }
        /// <summary>
        /// Builds the incoming comparison from the ERP database alone, without calling the service.
        /// reelsp_203_getall supplies the ERP invoices and reelsp_203_GetAllIncomingInvoices
        /// supplies the rows treated as the service side. Pairing and the two-element result follow
        /// the other invoice methods.
        /// </summary>
        public DefaultReturn GetIncomingInvoiceFromDateLokalV2(DateTime startDate,DateTime endDate)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            try
            {
                List<MikroEfatura> eFaturaListesi = new List<MikroEfatura>();
                List<MikroFatura> eFaturaListesiArsiv = new List<MikroFatura>();
                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    sqlcn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    cmdreel.CommandTimeout = 0;
                    cmdreel.CommandText = "exec reelsp_203_getall @startDate,@enddate";
                    cmdreel.Parameters.Clear();
                    cmdreel.Parameters.AddWithValue("@startDate", startDate);
                    cmdreel.Parameters.AddWithValue("@enddate", endDate);
                    SqlDataAdapter datareel = new SqlDataAdapter(cmdreel);
                    DataTable dtreel = new DataTable();
                    datareel.Fill(dtreel);
                    eFaturaListesiArsiv = JsonConvert.DeserializeObject<List<MikroFatura>>(Tools.tojson(dtreel));


                    // The same command and connection are reused for the second procedure.
                    // Parameters are cleared and added again because a SqlCommand keeps its
                    // earlier parameters. A new adapter and table keep the first result set
                    // separate.
                    cmdreel.CommandText = "exec reelsp_203_GetAllIncomingInvoices @startDate,@enddate";
                    cmdreel.Parameters.Clear();
                    cmdreel.Parameters.AddWithValue("@startDate", startDate);
                    cmdreel.Parameters.AddWithValue("@enddate", endDate);
                    datareel = new SqlDataAdapter(cmdreel);
                    dtreel = new DataTable();
                    datareel.Fill(dtreel);
                    // Rows bind to MikroEfatura by column name. Vergi has no setter, so it is
                    // always computed from the VergiDahilTutar and VergiHaricTutar columns rather
                    // than read from a column.
                    eFaturaListesi = JsonConvert.DeserializeObject<List<MikroEfatura>>(Tools.tojson(dtreel));
                }



                List<GIBMikro> ObjeItems = new List<GIBMikro>();
                foreach (MikroEfatura item in eFaturaListesi)
                {
                    GIBMikro line = new GIBMikro();
                    List<MikroFatura> bulunanlar = eFaturaListesiArsiv.FindAll(x => x.VergiNo == item.VergiNo && x.BelgeNo == item.GIBNo);
                    if (bulunanlar.Count == 1)
                    {
                        line.MikroTarih = bulunanlar[0].Tarih;
                        line.MikroCariKod = bulunanlar[0].CariKod;
                        line.MikroCariUnvan = bulunanlar[0].Unvan;
                        line.MikroVergiNo = bulunanlar[0].VergiNo;
                        line.MikroBelgeNo = bulunanlar[0].BelgeNo;
                        line.MikroEvrakSeri = bulunanlar[0].EvrakSeri;
                        line.MikroEvrakSira = bulunanlar[0].EvrakSira;
                        line.MikroMatrah = bulunanlar[0].AraToplam;
                        line.MikroVergi = bulunanlar[0].Vergi;
                        line.MikroToplam = bulunanlar[0].Meblag;
                        line.Islendi = true;
                        bulunanlar[0].Islendi = true;
                    }
                    line.GIBId = item.Id;
                    line.GIBTarih = item.Tarih;
                    line.GIBDurum = item.Durum;
                    line.GIBNo = item.GIBNo;
                    line.GIBVergiNo = item.VergiNo;
                    line.GIBUnvan = item.Unvan;
                    line.GIBMatrah = item.VergiHaricTutar;
                    line.GIBVergi = item.Vergi;
                    line.GIBToplam = item.Toplam;
                    ObjeItems.Add(line);
                }


                List<string> donecekveri = new List<string>();
                donecekveri.Add(Tools.tojson(ObjeItems));
                donecekveri.Add(Tools.tojson(eFaturaListesiArsiv));
                _defaultreturn.Basarili = true;
                _defaultreturn.Sonuc = Tools.tojson(donecekveri);
            }
            catch (Exception ex)
            {
                _defaultreturn.Basarili = false;
                _defaultreturn.Sonuc = ex.ToString();
            }
            return _defaultreturn;
        }

        /// <summary>
        /// Returns the service's HTML rendering of an incoming e-invoice as raw bytes. Login
        /// failure and any exception, including a null reply, come back as an ErrorDataResult that
        /// carries the message.
        /// </summary>
        public IDataResult<byte[]> GetIncomingInvoiceDocumentHtmlFromId(string invoiceId)
        {
            try
            {
                var _defaultreturn = Login();
                if (!_defaultreturn.Basarili) { return new ErrorDataResult<byte[]>(_defaultreturn.Sonuc); }

                string sessionUser = _defaultreturn.Sonuc;

                ServiceDocument Fatura = Firmbox.getDocumentHtmlFromId(sessionUser, invoiceId, ItemPositionType.Incoming, DocumentContentType.DCEInvoice);
                return new SuccessDataResult<byte[]>(Fatura.binaryData);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<byte[]>(ex.ToString());
            }
        }

        /// <summary>
        /// Downloads an incoming invoice's UBL-TR content without its envelope and returns the
        /// bytes exactly as the service sent them. The despatch variant below is read as a zip
        /// archive in this file.
        /// </summary>
        public IDataResult<byte[]> DownloadIncomingInvoiceUBLTR(string invoiceId)
        {
            try
            {
                var _defaultreturn = Login();
                if (!_defaultreturn.Basarili) { return new ErrorDataResult<byte[]>(_defaultreturn.Sonuc); }

                string sessionUser = _defaultreturn.Sonuc;

                DownloadDataInfo Params = new DownloadDataInfo
                {
                    Id = invoiceId,
                    DataType = DownloadType.Invoice,
                    DownloadWithEnvelope = false,
                    ItemPosition = ItemPositionType.Incoming
                };

                ServiceDocument Invoice = Firmbox.downloadUBLTR(sessionUser, Params);
                return new SuccessDataResult<byte[]>(Invoice.binaryData);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<byte[]>(ex.ToString());
            }
        }
        /// <summary>
        /// Used by GetSubmittedDespatchAdviceFromDate for line detail. Each call performs its own
        /// Login, so per-advice downloads each open a fresh session.
        /// </summary>
        public IDataResult<byte[]> DownloadSubmittedDespatchAdviceUBLTR(string despatchAdviceId)
        {
            try
            {
                var _defaultreturn = Login();
                if (!_defaultreturn.Basarili) { return new ErrorDataResult<byte[]>(_defaultreturn.Sonuc); }

                string sessionUser = _defaultreturn.Sonuc;

                DownloadDataInfo Params = new DownloadDataInfo
                {
                    Id = despatchAdviceId,
                    DataType = DownloadType.DespatchAdvice,
                    DownloadWithEnvelope = false,
                    ItemPosition = ItemPositionType.Submitted
                };

                ServiceDocument Invoice = Firmbox.downloadUBLTR(sessionUser, Params);
                return new SuccessDataResult<byte[]>(Invoice.binaryData);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<byte[]>(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the service's HTML rendering of a submitted despatch advice as raw bytes, with
        /// the same error wrapping as the invoice HTML method.
        /// </summary>
        public IDataResult<byte[]> GetSubmittedDespatchAdviceHtmlFromId(string despatchAdviceId)
        {
            try
            {
                var _defaultreturn = Login();
                if (!_defaultreturn.Basarili) { return new ErrorDataResult<byte[]>(_defaultreturn.Sonuc); }

                string sessionUser = _defaultreturn.Sonuc;

                ServiceDocument Fatura = Firmbox.getDocumentHtmlFromId(sessionUser, despatchAdviceId, ItemPositionType.Submitted, DocumentContentType.DCEDespatch);
                return new SuccessDataResult<byte[]>(Fatura.binaryData);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<byte[]>(ex.ToString());
            }
        }

        /// <summary>
        /// Copies incoming service invoices for the range into the IncomingInvoices table, inside
        /// one transaction. A row is skipped when the table already has one with the same tax
        /// number, document date and number. Unlike the other methods, it returns no comparison
        /// data.
        /// </summary>
        public DefaultReturn GetAllIncomingInvoiceFromDate(DateTime startDate, DateTime endDate)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            try
            {
                _defaultreturn = Login();
                if (!_defaultreturn.Basarili) return _defaultreturn;

                string sessionUser = _defaultreturn.Sonuc;

                SearchCriteriaDataInfo searchCriteria = new SearchCriteriaDataInfo
                {
                    CriteriaType = SearchCriteriaType.ctInvoiceDate
                };
                InvoiceDataInfo[] invoiceDataInfos = new InvoiceDataInfo[0];
                invoiceDataInfos = Firmbox.getInvoiceFromDate(sessionUser, ItemPositionType.Incoming, startDate, endDate.AddDays(1).AddSeconds(-1), searchCriteria);

                List<MikroEfatura> liste = new List<MikroEfatura>();

                if (invoiceDataInfos != null && invoiceDataInfos.Any())
                {
                    foreach (var item in invoiceDataInfos)
                    {
                        int serilength = item.GIBSerial.Length;
                        string serinofarki = "D" + (16 - serilength).ToString();
                        MikroEfatura line = new MikroEfatura();


                        line.Id = item.Id;
                        line.Tarih = item.DocumentHeader.DocumentDate.GetValueOrDefault(DateTime.MinValue);
                        line.Durum = item.Status.Description;
                        line.GIBNo = String.Format("{0}{1}", item.GIBSerial, item.GIBSerialId.ToString(serinofarki));
                        line.VergiNo = item.UserTaxIdentification;
                        line.Unvan = item.UserTitle;
                        line.Masraf = Tools.getdeci(item.Summary.ChargeTotalAmount);
                        line.VergiHaricTutar = Tools.getdeci(item.Summary.TaxExclusiveAmount);
                        line.VergiDahilTutar = Tools.getdeci(item.Summary.TaxInclusiveAmount);
                        line.Iskonto = Tools.getdeci(item.Summary.AllowanceTotalAmount);
                        line.Toplam = Tools.getdeci(item.Summary.PayableAmount);
                        liste.Add(line);
                    }
                }


                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    sqlcn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    cmdreel.CommandTimeout = 0;
                    // One IncomingInvoices object is reused for every invoice. Each pass sets
                    // every field it writes before Insert, so values from a previous invoice do
                    // not carry over into those fields.
                    IncomingInvoices incominginvoice = new IncomingInvoices(cmdreel, false);
                    SqlTransaction trn = sqlcn.BeginTransaction();
                    // A SqlCommand on a connection with an open local transaction has to be
                    // enlisted in it explicitly, or ADO.NET throws when the command runs. This is
                    // why the transaction is attached before the loop issues any query.
                    cmdreel.Transaction = trn;
                    foreach (MikroEfatura item in liste)
                    {
                        // The existence check and the insert share this command and transaction,
                        // so a row inserted earlier in the loop is visible to later checks. That
                        // prevents a document repeated in the service reply from being inserted
                        // twice.
                        cmdreel.CommandText = "select * from IncomingInvoices with(NOLOCK) where TaxNumber=@TaxNumber and DocumentDate=@DocumentDate and DocumentNo=@DocumentNo";
                        cmdreel.Parameters.Clear();
                        cmdreel.Parameters.AddWithValue("@TaxNumber", item.VergiNo);
                        cmdreel.Parameters.AddWithValue("@DocumentDate", item.Tarih);
                        cmdreel.Parameters.AddWithValue("@DocumentNo", item.GIBNo);
                        if (!incominginvoice.ReadData(cmdreel))
                        {
                            incominginvoice.CreatedBy = o.session.userid;
                            incominginvoice.CreatedDate = DateTime.Now;
                            incominginvoice.IsActive = true;
                            incominginvoice.InvoiceType = 1;
                            incominginvoice.TaxNumber = item.VergiNo;
                            incominginvoice.DocumentDate = item.Tarih.Date;
                            incominginvoice.DocumentNo = item.GIBNo;
                            // The title is trimmed and upper-cased with the current culture's
                            // rules, so the stored casing depends on the culture of the process.
                            incominginvoice.Title = Tools.getstring(item.Unvan).Trim().ToUpper();
                            incominginvoice.DocumentDatetime = item.Tarih;
                            _defaultreturn = incominginvoice.Insert(cmdreel);
                            if (!_defaultreturn.Basarili)
                            {
                                // A failed insert undoes every insert made earlier in this call
                                // and returns that insert's result. An exception instead reaches
                                // the catch, and disposing the connection rolls the uncommitted
                                // transaction back.
                                trn.Rollback();
                                return _defaultreturn;
                            }
                        }
                    }
                    trn.Commit();
                }

            }
            catch (Exception ex)
            {
                _defaultreturn.Basarili = false;
                _defaultreturn.Sonuc = ex.ToString();
            }
            return _defaultreturn;
        }

        public IDataResult<byte[]> GetSubmittedInvoiceDocumentHtmlFromId(string invoiceId)
        {
            try
            {
                var _defaultreturn = Login();
                if (!_defaultreturn.Basarili) { return new ErrorDataResult<byte[]>(_defaultreturn.Sonuc); }

                string sessionUser = _defaultreturn.Sonuc;

                ServiceDocument Fatura = Firmbox.getDocumentHtmlFromId(sessionUser, invoiceId, ItemPositionType.Submitted, DocumentContentType.DCEInvoice);
                return new SuccessDataResult<byte[]>(Fatura.binaryData);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<byte[]>(ex.ToString());
            }
        }

        /// <summary>
        /// Dispatches the outgoing comparison. If localdencalis is true,
        /// GetSubmittedInvoiceFromDateLokal runs here. Otherwise the remote API is called with both
        /// dates as strings and its result is returned unchanged.
        /// </summary>
        public DefaultReturn GetSubmittedInvoiceFromDate(DateTime startDate, DateTime endDate)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                _defaultreturn = GetSubmittedInvoiceFromDateLokal(startDate, endDate);
            }
            else
            {
                _defaultreturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_203/IncomingInvoiceFromDate", new List<string>() { Tools.getstring(startDate), Tools.getstring(endDate) }, session, this.GetType().ToString());
            }
            return _defaultreturn;
        }

        /// <summary>
        /// Builds the outgoing comparison. It splits the range into day windows, then queries
        /// outgoing e-invoices and e-archive invoices per window and removes duplicates. It then
        /// pairs both with ERP rows from reelsp_203_GetAllSubmitted. Sonuc uses the same
        /// two-element JSON array as the incoming methods.
        /// </summary>
        public DefaultReturn GetSubmittedInvoiceFromDateLokal(DateTime startDate, DateTime endDate)
        {
            DefaultReturn _defaultreturn = new DefaultReturn();
            try
            {
                _defaultreturn = Login();
                if (!_defaultreturn.Basarili) return _defaultreturn;

                string sessionUser = _defaultreturn.Sonuc;

                SearchCriteriaDataInfo searchCriteria = new SearchCriteriaDataInfo
                {
                    CriteriaType = SearchCriteriaType.ctInvoiceDate
                };

                // Splits the range at midnights. With start at day 1 00:00 and end at day 3 00:00,
                // the windows are (day 1, day 2) and (day 2, day 3). A start of day 1 15:00 gives
                // a first window from 15:00 to day 2 00:00. When both dates fall on the same day,
                // there is one window from that date to itself.
                List<DateParameter> dates = new List<DateParameter>();
                DateTime dummydate = startDate;
                if (startDate.Date == endDate.Date)
                {
                    dates.Add(new DateParameter()
                    {
                        IlkTarih = startDate.Date,
                        SonTarih = endDate.Date
                    });
                }
                else
                {
                    while (dummydate < endDate)
                    {
                        DateTime nextdate = new DateTime(dummydate.Year, dummydate.Month, dummydate.Day).AddDays(1);
                        nextdate = nextdate < endDate ? nextdate : endDate;
                        dates.Add(new DateParameter()
                        {
                            IlkTarih = dummydate,
                            SonTarih = nextdate
                        });
                        dummydate = nextdate;
                    }
                }

                InvoiceDataInfo[] invoiceDataInfos = new InvoiceDataInfo[0];

                List<MikroEfatura> liste = new List<MikroEfatura>();
                foreach (DateParameter dtparam in dates)
                {
                    // Each window ends one second before the day after SonTarih, so neighbouring
                    // windows overlap by a day. With (day 1, day 2) and (day 2, day 3), day 2 is
                    // fetched twice, which is why the loop checks for duplicates before adding.
                    invoiceDataInfos = Firmbox.getInvoiceFromDate(sessionUser, ItemPositionType.Outgoing, dtparam.IlkTarih, dtparam.SonTarih.AddDays(1).AddSeconds(-1), searchCriteria);

                    if (invoiceDataInfos != null && invoiceDataInfos.Any())
                    {
                        foreach (var item in invoiceDataInfos)
                        {
                            int serilength = item.GIBSerial.Length;
                            string serinofarki = "D" + (16 - serilength).ToString();
                            MikroEfatura line = new MikroEfatura();
                            line.Id = item.Id;
                            line.Tarih = item.DocumentHeader.DocumentDate.GetValueOrDefault(DateTime.MinValue);
                            line.Durum = item.Status.Description;
                            line.GIBNo = String.Format("{0}{1}", item.GIBSerial, item.GIBSerialId.ToString(serinofarki));
                            line.VergiNo = item.UserTaxIdentification;
                            line.Unvan = item.UserTitle;
                            line.Masraf = Tools.getdeci(item.Summary.ChargeTotalAmount);
                            line.VergiHaricTutar = Tools.getdeci(item.Summary.TaxExclusiveAmount);
                            line.VergiDahilTutar = Tools.getdeci(item.Summary.TaxInclusiveAmount);
                            line.Iskonto = Tools.getdeci(item.Summary.AllowanceTotalAmount);
                            line.Toplam = Tools.getdeci(item.Summary.PayableAmount);

                            line.FaturaTuru = Tools.getstring(item.InvoiceTypeCode);
                            line.FaturaDurumKodu = item.Status.Code;
                            line.ZarfDurumKodu = Tools.getstring(item.EnvelopeStatus.Code);
                            line.ZarfDurumAciklamasi = Tools.getstring(item.EnvelopeStatus.Description);
                            line.ZarfTarihi = Tools.getdate(item.EnvelopeCreateDate);
                            line.ZarfUlasmaTarihi = Tools.getdate(item.EnvelopeDate);
                            // The newest response by date supplies the GIB status code,
                            // description and date. With no responses, those three fields stay
                            // null.
                            var darray = item.Responses.OrderByDescending(x => x.Date).FirstOrDefault();
                            if (darray != null)
                            {
                                line.GIBDurumKodu = darray.Code;
                                line.GIBDurumAciklamasi = darray.Description;
                                line.GIBSonDurumTarihi = darray.Date;
                            }
                            // Keeps the first occurrence of each tax number and padded number
                            // pair, which removes the copies returned by overlapping windows.
                            if (!liste.Any(x => x.VergiNo == line.VergiNo && x.GIBNo == line.GIBNo))
                            {
                                liste.Add(line);
                            }
                        }
                    }
                }

                List<MikroEfatura> listearchive = new List<MikroEfatura>();
                // A fresh login is done before each e-archive window, and a login failure there
                // ends the method with that failure, discarding the e-invoice rows already
                // gathered.
                foreach (DateParameter dtparam in dates)
                {
                    _defaultreturn = Login();
                    if (!_defaultreturn.Basarili) return _defaultreturn;

                    sessionUser = _defaultreturn.Sonuc;
                    invoiceDataInfos = Firmbox.getEArchiveFromDate(sessionUser, ItemPositionType.Outgoing, dtparam.IlkTarih, dtparam.SonTarih.AddDays(1).AddSeconds(-1), searchCriteria);

                    if (invoiceDataInfos != null && invoiceDataInfos.Any())
                    {
                        foreach (var item in invoiceDataInfos)
                        {
                            int serilength = item.GIBSerial.Length;
                            string serinofarki = "D" + (16 - serilength).ToString();
                            MikroEfatura line = new MikroEfatura();
                            line.Id = item.Id;
                            line.Tarih = item.DocumentHeader.DocumentDate.GetValueOrDefault(DateTime.MinValue);
                            line.Durum = item.Status.Description;
                            line.GIBNo = String.Format("{0}{1}", item.GIBSerial, item.GIBSerialId.ToString(serinofarki));
                            line.VergiNo = item.UserTaxIdentification;
                            line.Unvan = item.UserTitle;
                            line.Masraf = Tools.getdeci(item.Summary.ChargeTotalAmount);
                            line.VergiHaricTutar = Tools.getdeci(item.Summary.TaxExclusiveAmount);
                            line.VergiDahilTutar = Tools.getdeci(item.Summary.TaxInclusiveAmount);
                            line.Iskonto = Tools.getdeci(item.Summary.AllowanceTotalAmount);
                            line.Toplam = Tools.getdeci(item.Summary.PayableAmount);

                            line.FaturaTuru = Tools.getstring(item.InvoiceTypeCode);
                            line.FaturaDurumKodu = item.Status.Code;
                            // E-archive rows fill the envelope fields from the e-archive detail.
                            // SectionFirstDate goes into ZarfTarihi, and SectionLastDate goes into
                            // both ZarfUlasmaTarihi and GIBSonDurumTarihi. The center status
                            // provides the GIB status code and description.
                            line.ZarfDurumKodu = Tools.getstring(item.EArchiveDetail.Status.Code);
                            line.ZarfDurumAciklamasi = Tools.getstring(item.EArchiveDetail.Status.Description);
                            line.ZarfTarihi = Tools.getdate(item.EArchiveDetail.SectionFirstDate);
                            line.ZarfUlasmaTarihi = Tools.getdate(item.EArchiveDetail.SectionLastDate);

                            line.GIBDurumKodu = Tools.getstring(item.EArchiveDetail.CenterStatus.Code);
                            line.GIBDurumAciklamasi = Tools.getstring(item.EArchiveDetail.CenterStatus.Description);
                            line.GIBSonDurumTarihi = Tools.getdate(item.EArchiveDetail.SectionLastDate);

                            if (!listearchive.Any(x => x.VergiNo == line.VergiNo && x.GIBNo == line.GIBNo))
                            {
                                listearchive.Add(line);
                            }
                        }
                    }
                }

                #region Reelde tutulan tarihteki aktarılan faturları görmek için
                List<MikroFatura> eFaturaListesi = new List<MikroFatura>();
                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    sqlcn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    cmdreel.CommandTimeout = 0;
                    cmdreel.CommandText = "exec reelsp_203_GetAllSubmitted @startDate,@enddate";
                    cmdreel.Parameters.Clear();
                    cmdreel.Parameters.AddWithValue("@startDate", startDate);
                    cmdreel.Parameters.AddWithValue("@enddate", endDate);
                    SqlDataAdapter datareel = new SqlDataAdapter(cmdreel);
                    DataTable dtreel = new DataTable();
                    datareel.Fill(dtreel);
                    eFaturaListesi = JsonConvert.DeserializeObject<List<MikroFatura>>(Tools.tojson(dtreel));
                }


                #endregion

                List<GIBMikro> ObjeItems = new List<GIBMikro>();
                foreach (MikroEfatura item in liste)
                {
                    GIBMikro line = new GIBMikro();
                    // Outgoing pairing compares full DateTime values, time included, not just
                    // calendar dates. An ERP row stored at midnight pairs only with a service
                    // document whose date also has no time part.
                    List<MikroFatura> bulunanlar = eFaturaListesi.FindAll(x => x.VergiNo == item.VergiNo && x.BelgeNo == item.GIBNo && x.Tarih == item.Tarih);
                    if (bulunanlar.Count == 1)
                    {
                        line.MikroTarih = bulunanlar[0].Tarih;
                        line.MikroCariKod = bulunanlar[0].CariKod;
                        line.MikroCariUnvan = bulunanlar[0].Unvan;
                        line.MikroVergiNo = bulunanlar[0].VergiNo;
                        line.MikroBelgeNo = bulunanlar[0].BelgeNo;
                        line.MikroEvrakSeri = bulunanlar[0].EvrakSeri;
                        line.MikroEvrakSira = bulunanlar[0].EvrakSira;
                        line.MikroMatrah = bulunanlar[0].AraToplam;
                        line.MikroVergi = bulunanlar[0].Vergi;
                        line.MikroToplam = bulunanlar[0].Meblag;
                        line.Islendi = true;
                        bulunanlar[0].Islendi = true;
                    }
                    line.InvoiceType = InvoiceTypes.EFatura;
                    line.GIBId = item.Id;
                    line.GIBTarih = item.Tarih;
                    line.GIBDurum = item.Durum;
                    line.GIBNo = item.GIBNo;
                    line.GIBVergiNo = item.VergiNo;
                    line.GIBUnvan = item.Unvan;
                    line.GIBMatrah = item.VergiHaricTutar;
                    line.GIBVergi = item.Vergi;
                    line.GIBToplam = item.Toplam;

                    line.FaturaTuru = item.FaturaTuru;
                    line.FaturaDurumKodu = item.FaturaDurumKodu;
                    line.ZarfDurumKodu = item.ZarfDurumKodu;
                    line.ZarfDurumAciklamasi = item.ZarfDurumAciklamasi;
                    line.ZarfTarihi = item.ZarfTarihi;
                    line.ZarfUlasmaTarihi = item.ZarfUlasmaTarihi;
                    line.GIBDurumKodu = item.GIBDurumKodu;
                    line.GIBDurumAciklamasi = item.GIBDurumAciklamasi;
                    line.GIBSonDurumTarihi = item.GIBSonDurumTarihi;
                    ObjeItems.Add(line);
                }
                // Archive rows are paired by the same exact tax number, number and timestamp rule,
                // but they are tagged EArsiv. FaturaTuru is not copied for them.
                foreach (MikroEfatura item in listearchive)
                {
                    GIBMikro line = new GIBMikro();
                    List<MikroFatura> bulunanlar = eFaturaListesi.FindAll(x => x.VergiNo == item.VergiNo && x.BelgeNo == item.GIBNo && x.Tarih == item.Tarih);
                    if (bulunanlar.Count == 1)
                    {
                        line.MikroTarih = bulunanlar[0].Tarih;
                        line.MikroCariKod = bulunanlar[0].CariKod;
                        line.MikroCariUnvan = bulunanlar[0].Unvan;
                        line.MikroVergiNo = bulunanlar[0].VergiNo;
                        line.MikroBelgeNo = bulunanlar[0].BelgeNo;
                        line.MikroEvrakSeri = bulunanlar[0].EvrakSeri;
                        line.MikroEvrakSira = bulunanlar[0].EvrakSira;
                        line.MikroMatrah = bulunanlar[0].AraToplam;
                        line.MikroVergi = bulunanlar[0].Vergi;
                        line.MikroToplam = bulunanlar[0].Meblag;
                        line.Islendi = true;
                        bulunanlar[0].Islendi = true;
                    }
                    line.InvoiceType = InvoiceTypes.EArsiv;
                    line.GIBId = item.Id;
                    line.GIBTarih = item.Tarih;
                    line.GIBDurum = item.Durum;
                    line.GIBNo = item.GIBNo;
                    line.GIBVergiNo = item.VergiNo;
                    line.GIBUnvan = item.Unvan;
                    line.GIBMatrah = item.VergiHaricTutar;
                    line.GIBVergi = item.Vergi;
                    line.GIBToplam = item.Toplam;

                    line.FaturaDurumKodu = item.FaturaDurumKodu;
                    line.ZarfDurumKodu = item.ZarfDurumKodu;
                    line.ZarfDurumAciklamasi = item.ZarfDurumAciklamasi;
                    line.ZarfTarihi = item.ZarfTarihi;
                    line.ZarfUlasmaTarihi = item.ZarfUlasmaTarihi;
                    line.GIBDurumKodu = item.GIBDurumKodu;
                    line.GIBDurumAciklamasi = item.GIBDurumAciklamasi;
                    line.GIBSonDurumTarihi = item.GIBSonDurumTarihi;
                    ObjeItems.Add(line);
                }

                List<string> donecekveri = new List<string>();
                donecekveri.Add(Tools.tojson(ObjeItems));
                donecekveri.Add(Tools.tojson(eFaturaListesi));
                _defaultreturn.Basarili = true;
                _defaultreturn.Sonuc = Tools.tojson(donecekveri);
            }
            catch (Exception ex)
            {
                _defaultreturn.Basarili = false;
                _defaultreturn.Sonuc = ex.ToString();
            }
            return _defaultreturn;
        }


        /// <summary>
        /// Reads locally stored e-archive invoices whose FaturaTarihi lies between the two dates,
        /// both ends included, and binds them to EarsivFatura by column name. No CommandTimeout is
        /// set, so the ADO.NET default of 30 seconds applies. Any failure comes back as an
        /// ErrorDataResult that carries the exception text.
        /// </summary>
        public IDataResult<List<EarsivFatura>> GetAllEarchiveInvoices(DateTime startDate, DateTime endDate)
        {
            try
            {
                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    sqlcn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    cmdreel.CommandText = "select * from EarchiveInvoices with(nolock) where FaturaTarihi between @startDate and @endDate";
                    cmdreel.Parameters.Clear();
                    cmdreel.Parameters.AddWithValue("@startDate", startDate);
                    cmdreel.Parameters.AddWithValue("@endDate", endDate);
                    SqlDataAdapter datareel = new SqlDataAdapter(cmdreel);
                    DataTable dtreel = new DataTable();
                    datareel.Fill(dtreel);
                    var result= JsonConvert.DeserializeObject<List<EarsivFatura>>(Tools.tojson(dtreel));
                    return new SuccessDataResult<List<EarsivFatura>>(result);
                }
            }
            catch (Exception ex)
            {
               
                return new ErrorDataResult<List<EarsivFatura>>(ex.ToString());
            }
        }

        /// <summary>
        /// Lists each company's e-document connector settings from a stored procedure and builds a
        /// ConnectorAuth matching the connector type stored on the row. No rows counts as an error:
        /// the thrown exception is caught and returned as an ErrorDataResult carrying that message.
        /// </summary>
        public IDataResult<List<EInvoiceIntegratorCompanySettingResponse>> GetAllEInvoiceIntegratorCompanySettings(EInvoiceIntegratorCompanySettingRequest parameter)
        {
            try
            {
                List<EInvoiceIntegratorCompanySettingResponse> invoiceResponseData = new List<EInvoiceIntegratorCompanySettingResponse>();

                using (SqlConnection sqlcn = new SqlConnection(o.connectionstring))
                {
                    sqlcn.Open();
                    SqlCommand cmdreel = sqlcn.CreateCommand();
                    cmdreel.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmdreel.CommandTimeout = 0;

                    cmdreel.CommandText = "exec reelsp_GetAllEInvoiceIntegratorCompanySettings";
                    cmdreel.Parameters.Clear();

                    SqlDataAdapter datareel = new SqlDataAdapter(cmdreel);
                    DataTable dtreel = new DataTable();
                    datareel.Fill(dtreel);

                    if (dtreel.Rows.Count == 0)
                    {
                        throw new Exception("reelsp_GetAllEInvoiceIntegratorCompanySettings Not Found!");
                    }
                    else
                    {
                        for (int i = 0; i < dtreel.Rows.Count; i++)
                        {
                            EInvoiceIntegratorCompanySettingResponse resData = new EInvoiceIntegratorCompanySettingResponse();
                            resData.CompanyId = Tools.Tamsayi(dtreel.Rows[i]["CompanyId"]);
                            resData.CompanyName = Tools.getstring(dtreel.Rows[i]["CompanyName"]);
                            resData.BranchId = Tools.Tamsayi(dtreel.Rows[i]["BranchId"]);

                            // The stored integer is cast to EDocumentConnectorTypes without a
                            // range check. A value that matches no case, like None, leaves
                            // ConnectorAuth unassigned, but the row is still added to the result.
                            var iconType = (EDocumentConnectorTypes)Tools.Tamsayi(dtreel.Rows[i]["EDocumentConnectorType"]);
                            switch (iconType)
                            {
                                case EDocumentConnectorTypes.None:
                                    break;
                                case EDocumentConnectorTypes.NES:
                                    // For NES, the Apikey column is used as the JWT token, and no
                                    // other credential columns are read.
                                    Reel.Entities.Dtos.EDocumentConnectors.NES.NesAuth nesAuth = new Reel.Entities.Dtos.EDocumentConnectors.NES.NesAuth();
                                    nesAuth.JwtToken = Tools.getstring(dtreel.Rows[i]["Apikey"]);
                                    resData.ConnectorAuth = new ConnectorAuth();
                                    resData.ConnectorAuth.EDocumentConnectorType = iconType;
                                    resData.ConnectorAuth.NesAuth = nesAuth;
                                    break;
                                case EDocumentConnectorTypes.Mikro:
                                    // For Mikro, the columns map as follows: Username to
                                    // TaxNumber, BranchCode to BrachCode, and Password, Apikey and
                                    // VirtualBranchCode to the fields of the same meaning. These
                                    // match the parts that Login reads from menu parameters
                                    // instead.
                                    Reel.Entities.Dtos.EDocumentConnectors.Mikro.MikroAuth mikroAuth = new Reel.Entities.Dtos.EDocumentConnectors.Mikro.MikroAuth();
                                    mikroAuth.TaxNumber = Tools.getstring(dtreel.Rows[i]["Username"]);
                                    mikroAuth.BrachCode = Tools.getstring(dtreel.Rows[i]["BranchCode"]);
                                    mikroAuth.Password = Tools.getstring(dtreel.Rows[i]["Password"]);
                                    mikroAuth.ApplicationKey = Tools.getstring(dtreel.Rows[i]["Apikey"]);
                                    mikroAuth.VirtualBranchCode = Tools.getstring(dtreel.Rows[i]["VirtualBranchCode"]);
                                    resData.ConnectorAuth = new ConnectorAuth();
                                    resData.ConnectorAuth.EDocumentConnectorType = iconType;
                                    resData.ConnectorAuth.MikroAuth = mikroAuth;
                                    break;
                            }
                            invoiceResponseData.Add(resData);
                        }
                    }
                }

                return new SuccessDataResult<List<EInvoiceIntegratorCompanySettingResponse>>(invoiceResponseData);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<EInvoiceIntegratorCompanySettingResponse>>(ex.ToString());
            }
        }
    }
}
