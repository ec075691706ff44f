/*
 * Declares the data shapes that mdlMikroTransfer works with, plus two SqlDataReader helpers and an
 * MD5 hex helper. FaturaSrc, BankaSrc, Src and the Irsaliye types are flat source records. The
 * *Dto request types inherit MikroLoginDto, so credentials, company and year sit at the top level
 * of each JSON payload beside an "evraklar" list. Each evrak groups its rows under keys such as
 * "satirlar", "detay" or "fis_detay". MikroApiResponse and MikroApiResult describe the reply, and
 * ErpConnectorTypes selects the connector version carried by ConnectorAuth.
 */
using Newtonsoft.Json;
using RestSharp.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace ZallaNix.Sistem.Operasyonlar
{
    public partial class mdlMikroTransfer : ZallaNix.OrtakTanimlar.BaseModel
    {
        /// <summary>
        /// Reads a column by name and turns a database NULL into a null Guid. Any other value is
        /// unboxed directly, so the column must hold a uniqueidentifier or the cast throws
        /// InvalidCastException. A column name the reader does not have throws from the indexer.
        /// Being private static, it can be called only from within mdlMikroTransfer.
        /// </summary>
        private static Guid? GetNullableGuid(SqlDataReader reader, string column)
        {
            return reader[column] == DBNull.Value ? (Guid?)null : (Guid)reader[column];
        }
        /// <summary>
        /// Maps a database NULL to DateTime.MinValue instead of throwing, so callers cannot tell a
        /// NULL column from a stored minimum value and must compare against DateTime.MinValue if
        /// absence matters. Non-null values go through Convert.ToDateTime, which returns a DateTime
        /// unchanged and parses a string column using the current culture.
        /// </summary>
        private static DateTime GetDateTime(SqlDataReader reader, string column)
        {
            return reader[column] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader[column]);
        }


        /// <summary>
        /// One invoice line as a flat row: document-level fields (BelgeTipi, Tarih, EvrakSeri,
        /// EvrakSira, MasterAciklama1/2) sit beside the line's stock, quantity, price, tax and
        /// discount values.
        /// </summary>
        public class FaturaSrc
        {
            public string BelgeTipi { get; set; }
            public DateTime Tarih { get; set; }
            public string BelgeNo { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public string HesapKodu { get; set; }
            public string Tip { get; set; }
            public string Stokkodu { get; set; }
            public decimal Miktar { get; set; }
            public decimal BirimFiyat { get; set; }
            public decimal Tutar { get; set; }
            public string KdvDurumu { get; set; }
            public decimal KdvOrani { get; set; }
            public decimal KdvTutari { get; set; }
            public decimal Iskonto1 { get; set; }
            public decimal Iskonto2 { get; set; }
            public decimal Iskonto3 { get; set; }
            public decimal Iskonto4 { get; set; }
            /// <summary>
            /// Adds the four discount values as they are, with no compounding: 10, 5, 0 and 2.5
            /// give 17.5. It has no setter, so Newtonsoft skips it when reading JSON but writes it
            /// out when serializing.
            /// </summary>
            public decimal IskontoTutar { get { return Iskonto1 + Iskonto2 + Iskonto3 + Iskonto4; } }
            public string SatirAciklama { get; set; }
            public string DetayAciklama { get; set; }
            public string MasterAciklama1 { get; set; }
            public string MasterAciklama2 { get; set; }
            public string Sonuc { get; set; }

        }
        /// <summary>
        /// Alacak is nullable while Borc is not, so an absent credit arrives as null and must be
        /// null-checked before summing, while an absent debit reads 0.
        /// </summary>
        public class BankaSrc
        {
            public DateTime FisTarihi { get; set; }
            public string FisNo { get; set; }
            public string EvrakTipi { get; set; }
            public string Cins { get; set; }
            public string HesapKodu { get; set; }
            public string HesapAdi { get; set; }
            public string Aciklama { get; set; }
            public decimal Borc { get; set; }
            public decimal? Alacak { get; set; }
            public string EvrakSeri { get; set; }
        }

        /// <summary>
        /// A flat ledger-style row with separate Borc and Alacak amounts and a document reference
        /// (BelgeNo, BelgeTarihi, BelgeTipi, BelgeTipi2). Both amounts are non-nullable, so an
        /// unused side reads 0.
        /// </summary>
        public class Src
        {
            public DateTime Tarih { get; set; }
            public int SiraNo { get; set; }
            public int SatirNo { get; set; }
            public int Maliyil { get; set; }
            public int YevmiyeNo { get; set; }
            public string HesapKodu { get; set; }
            public string Aciklama { get; set; }
            public decimal Borc { get; set; }
            public decimal Alacak { get; set; }
            public string BelgeNo { get; set; }
            public DateTime BelgeTarihi { get; set; }
            public string BelgeTipi { get; set; }
            public string BelgeTipi2 { get; set; }



        }

        /// <summary>
        /// Header values for one Irsaliye document. Only MalTutar is non-nullable, so IskontoTutar,
        /// NetTutar, KdvTutar and GenelToplam may be null and need a null check before arithmetic.
        /// </summary>
        public class IrsaliyeEvrak
        {
            public DateTime IrsaliyeTarihi { get; set; }
            public string IrsaliyeNo { get; set; }
            public string HesapKodu { get; set; }

            public string HesapAdi { get; set; }
            public decimal MalTutar { get; set; }
            public decimal? IskontoTutar { get; set; }
            public decimal? NetTutar { get; set; }
            public decimal? KdvTutar { get; set; }
            public decimal? GenelToplam { get; set; }
            public DateTime? VadeTarihi { get; set; }
            public string OdemePlani { get; set; }
            public string SaticiKodu { get; set; }
            public string OzelKod1 { get; set; }
            public string OzelKod2 { get; set; }
            public decimal Agirlik { get; set; }
            public string HareketKodu { get; set; }
            public string HareketAdi { get; set; }
            public string MusteriSiparisKodu { get; set; }
            public DateTime? MusteriSiparisTarihi { get; set; }
        }

        /// <summary>
        /// Each line carries the document's BelgeNo and IrsaliyeTarihi itself, so lines can be
        /// grouped by those two values. BagimsizMiktar and BagimsizMiktar2 may be null, while
        /// Miktar and Tutar default to 0.
        /// </summary>
        public class IrsaliyeDetay
        {
            public DateTime IrsaliyeTarihi { get; set; }
            public string BelgeNo { get; set; }
            public string HareketKodu { get; set; }
            public string CariKodu { get; set; }
            public string CariAdi { get; set; }
            public string DepoKod { get; set; }
            public string Stokkodu { get; set; }
            public string StokAdi { get; set; }
            public string Aciklama { get; set; }
            public string Barkod { get; set; }
            public decimal BirimFiyat { get; set; }
            public decimal Miktar { get; set; }
            public decimal Tutar { get; set; }
            public decimal? BagimsizMiktar { get; set; }
            public decimal? BagimsizMiktar2 { get; set; }
            public string CikisNedeni { get; set; }
            public string ProjeKodu { get; set; }
            public string ProjeTipi { get; set; }
            public string GirisCikis { get; set; }
            public string OzelKod1 { get; set; }
            public string OzelKod2 { get; set; }
            public string SaticiKod { get; set; }

        }

        /// <summary>
        /// Holds credentials, ApiURL, MaliYil, FirmaNo and SubeNo. It has no JsonProperty
        /// attributes, so when serialized (for example inside MikroRequest) its keys are the
        /// property names exactly as written.
        /// </summary>
        public class LoginMikro
        {
            public string ApiKey { get; set; }
            public string KullaniciKodu { get; set; }
            public string Sifre { get; set; }
            public string FirmaKodu { get; set; }
            public string ApiURL { get; set; }
            public int MaliYil { get; set; }
            public int FirmaNo { get; set; }
            public int SubeNo { get; set; }
        }

        /// <summary>
        /// Wraps any payload under a single JSON key "Mikro": a MikroRequest&lt;LoginMikro&gt;
        /// serializes as an object whose only member is Mikro, holding the LoginMikro fields.
        /// </summary>
        public class MikroRequest<T>
        {
            [JsonProperty("Mikro")]
            public T Mikro { get; set; }
        }
        public static class HashHelper
        {
            /// <summary>
            /// Returns the MD5 digest of the UTF-8 bytes of input as 32 lowercase hex characters,
            /// two per hash byte. A null input throws ArgumentNullException, while an empty string
            /// is hashed like any other input.
            /// </summary>
            public static string ToMd5(string input)
            {
                if (input == null)
                    throw new ArgumentNullException(nameof(input));

                using (var md5 = System.Security.Cryptography.MD5.Create())
                {
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(input);
                    byte[] hash = md5.ComputeHash(bytes);

                    var sb = new System.Text.StringBuilder();
                    foreach (byte b in hash)
                    {
                        // x2 pads each byte to two digits, so byte 10 becomes 0a and 255 becomes
                        // ff. Without the padding the output length would vary with the digest.
                        sb.Append(b.ToString("x2")); // lowercase hex
                    }
                    return sb.ToString();
                }
            }
        }

        public class ConnectorAuth
        {
            public ErpConnectorTypes ErpConnectorType { get; set; }
            public string FirmaKodu { get; set; }
            public int FirmaNo { get; set; }
            public int SubeNo { get; set; }
        }

        public class CariKaydetRequest
        {
            /// <summary>
            /// Creates ConnectorAuth up front so callers can set its fields without a null check.
            /// Until they are assigned, ErpConnectorType is Undefined and FirmaNo and SubeNo are 0.
            /// </summary>
            public CariKaydetRequest()
            {
                ConnectorAuth = new ConnectorAuth();
            }
            public ConnectorAuth ConnectorAuth { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public string CariUnvan2 { get; set; }
            public string Email { get; set; }
            public string InvoiceTaxNumber { get; set; }
            public string InvoiceTaxOffice { get; set; }
            public string MuhasebePlani { get; set; }
            // Ek bilgi alanları
            public string CepTel { get; set; }
            // Hazır alanlar
            public string CustomerName { get; set; }
            // 1. Teslimat Adresi
            public string DeliveryAddress { get; set; }
            public string DeliveryAddressCity { get; set; }
            public string DeliveryAddressCounty { get; set; }
            public string DeliveryAddressDistrict { get; set; }
            public string DeliveryAddressPostalCode { get; set; }
            public string DeliveryAddressCountry { get; set; }
            public string DeliveryAddressPhoneNumber { get; set; }
            public string DeliveryAddressName { get; set; }
            // 2. Fatura Adresi
            public string InvoiceAddress { get; set; }
            public string InvoiceCity { get; set; }
            public string InvoiceCounty { get; set; }
            public string InvoiceDistrict { get; set; }
            public string InvoicePostalCode { get; set; }
            public string InvoiceCountry { get; set; }
            public string InvoicePhoneNumber { get; set; }
            public string InvoiceFullName { get; set; }
        }

        public class AlimSatimEvragiKaydetV2Dto : MikroLoginDto
        {
            /// <summary>
            /// Inheriting MikroLoginDto puts FirmaKodu, CalismaYili, ApiKey, KullaniciKodu, Sifre,
            /// FirmaNo and SubeNo at the top level of the JSON, beside "evraklar". Evraklar starts
            /// as an empty list, so documents can be added at once and an untouched request
            /// serializes it as an empty array rather than null.
            /// </summary>
            public AlimSatimEvragiKaydetV2Dto()
            {
                Evraklar = new List<AlimSatimEvrakKaydetV2>();
            }

            [JsonProperty("evraklar")]
            public List<AlimSatimEvrakKaydetV2> Evraklar { get; set; }
        }

        /// <summary>
        /// Elements of this untyped list that Newtonsoft deserializes from JSON objects or arrays
        /// arrive as JObject or JArray values, not as typed models.
        /// </summary>
        public class Data
        {
            public List<object> list { get; set; }
        }




        /// <summary>
        /// Maps two sets of status fields: StatusCode/ErrorMessage/IsError and success/errorText. A
        /// reply that fills only one set leaves the other at 0, false or null, so a status check
        /// must read the set the reply actually fills.
        /// </summary>
        public class MikroApiResult
        {
            [JsonProperty("StatusCode")]
            public int StatusCode { get; set; }

            [JsonProperty("ErrorMessage")]
            public string ErrorMessage { get; set; }

            [JsonProperty("IsError")]
            public bool IsError { get; set; }

            /// <summary>
            /// Declared dynamic, so Newtonsoft stores JSON objects and arrays here as JObject or
            /// JArray and plain values as CLR primitives. Member access is resolved at run time, so
            /// a wrong member name fails only when that line runs.
            /// </summary>
            [JsonProperty("data")]
            public dynamic data { get; set; }

            [JsonProperty("success")]
            public bool Success { get; set; }
            [JsonProperty("errorText")]
            public string ErrorText { get; set; }
        
        }

        /// <summary>
        /// If the reply has no "result" key, Results stays null rather than becoming an empty list.
        /// </summary>
        public class MikroApiResponse
        {
            [JsonProperty("result")]
            public List<MikroApiResult> Results { get; set; }
        }

        /// <summary>
        /// One trade document. Its cha_* header values go out under the snake-case keys given by
        /// JsonProperty. Stock lines go in "detay" as STOK_HAREKETLERI, service or expense lines in
        /// "hizmet_masraf_detay", and free text in "evrak_aciklamalari". None of the three lists is
        /// created here, so with default settings an unset list is serialized as null, not as an
        /// empty array.
        /// </summary>
        public class AlimSatimEvrakKaydetV2
        {
            [JsonProperty("cha_tip")]
            public int cha_tip { get; set; }

            [JsonProperty("cha_cinsi")]
            public int cha_cinsi { get; set; }

            [JsonProperty("cha_normal_Iade")]
            public int cha_normal_Iade { get; set; }

            [JsonProperty("cha_evrak_tip")]
            public int cha_evrak_tip { get; set; }

            [JsonProperty("cha_cari_cins")]
            public int ChaCariCins { get; set; }

            [JsonProperty("cha_ebelge_turu")]
            public int ChaEbelgeTuru { get; set; }

            [JsonProperty("cha_d_cins")]
            public int ChaDCins { get; set; }

            [JsonProperty("cha_d_kur")]
            public int? ChaDKur { get; set; }

            /// <summary>
            /// The date is a string, so its text format is whatever the caller writes; nothing here
            /// converts it from a DateTime.
            /// </summary>
            [JsonProperty("cha_tarihi")]
            public string ChaTarihi { get; set; }

            [JsonProperty("cha_evrakno_seri")]
            public string ChaEvraknoSeri { get; set; }

            [JsonProperty("cha_evrakno_sira")]
            public int ChaEvraknoSira { get; set; }

            [JsonProperty("cha_belge_no")]

            public string cha_belge_no { get; set; }

            [JsonProperty("cha_kod")]
            public string ChaKod { get; set; }

            [JsonProperty("cha_projekodu")]
            public string ChaProjekodu { get; set; }

            [JsonProperty("cha_srmrkkodu")]
            public string ChaSrmrkkodu { get; set; }

            [JsonProperty("cha_vade")]
            public int ChaVade { get; set; }

            [JsonProperty("cha_subeno")]
            public int ChaSubeno { get; set; }

            [JsonProperty("cha_aciklama")]
            public string ChaAciklama { get; set; }

            [JsonProperty("kdv_istisna_kodu")]
            public string KdvIstisnaKodu { get; set; }

            [JsonProperty("cha_kasa_hizkod")]
            public string ChaKasaHizkod { get; set; }

            [JsonProperty("cha_kasa_hizmet")]
            public string ChaKasaHizmet { get; set; }

            [JsonProperty("cha_miktari")]
            public decimal? cha_miktari { get; set; }

            [JsonProperty("cha_aratoplam")]
            public decimal cha_aratoplam { get; set; }

            [JsonProperty("cha_vergipntr")]
            public int cha_vergipntr { get; set; }

            [JsonProperty("cha_ft_iskonto1")]
            public int ChaFtIskonto1 { get; set; }


            [JsonProperty("cha_uuid")]
            public string ChaUuid { get; set; }

            [JsonProperty("cha_adres_no")]
            public int ChaAdresNo { get; set; }

            [JsonProperty("evrak_aciklamalari")]
            public List<EVRAK_ACIKLAMALARI> EVRAKACIKLAMALARI { get; set; }
            [JsonProperty("hizmet_masraf_detay")]
            public List<HIZMETMASRAFDETAY> HIZMETMASRAFDETAYLARI { get; set; }
            [JsonProperty("detay")]
            public List<STOK_HAREKETLERI> STOK_HAREKETLERI { get; set; }
        }

        /// <summary>
        /// Each instance becomes one object with a single "aciklama" key inside the document's
        /// evrak_aciklamalari array.
        /// </summary>
        public class EVRAK_ACIKLAMALARI
        {
            [JsonProperty("aciklama")]
            public string Aciklama { get; set; }
        }

        /// <summary>
        /// A service or expense line. Here cha_ft_iskonto1 and cha_aratoplam are nullable decimals,
        /// so they can carry fractional values or be sent as null.
        /// </summary>
        public class HIZMETMASRAFDETAY
        {
            [JsonProperty("cha_kasa_hizkod")]
            public string cha_kasa_hizkod { get; set; }

            [JsonProperty("cha_kasa_hizmet")]
            public string cha_kasa_hizmet { get; set; }

            [JsonProperty("cha_miktari")]
            public decimal? cha_miktari { get; set; }

            [JsonProperty("cha_vergipntr")]
            public int cha_vergipntr { get; set; }

            [JsonProperty("cha_ft_iskonto1")]
            public decimal? cha_ft_iskonto1 { get; set; }

            [JsonProperty("cha_isk_mas1")]
            public string cha_isk_mas1 { get; set; }

            [JsonProperty("cha_satici_kodu")]
            public string cha_satici_kodu { get; set; }

            [JsonProperty("cha_aratoplam")]
            public decimal? cha_aratoplam { get; set; }

            [JsonProperty("cha_aciklama")]
            public string cha_aciklama { get; set; }

        }

        /// <summary>
        /// Same layout as AlimSatimEvragiKaydetV2Dto: login fields at the top level and an
        /// "evraklar" list, created empty, here holding MUHASEBE_EVRAK documents.
        /// </summary>
        public class MuhasebeFisKaydetV2Dto : MikroLoginDto
        {
            public MuhasebeFisKaydetV2Dto()
            {
                Evraklar = new List<MUHASEBE_EVRAK>();
            }

            [JsonProperty("evraklar")]
            public List<MUHASEBE_EVRAK> Evraklar { get; set; }
        }
        /// <summary>
        /// Same pattern again, with each STOK_HAREKETLERI_EVRAK document in the empty-started
        /// "evraklar" list.
        /// </summary>
        public class StokHareketKaydetDto : MikroLoginDto
        {
            public StokHareketKaydetDto()
            {
                Evraklar = new List<STOK_HAREKETLERI_EVRAK>();
            }

            [JsonProperty("evraklar")]
            public List<STOK_HAREKETLERI_EVRAK> Evraklar { get; set; }
        }


        /// <summary>
        /// Each accounting document sends its lines under "satirlar" and its detail rows under
        /// "fis_detay". The two lists are independent, and neither is created here.
        /// </summary>
        public class MUHASEBE_EVRAK
        {
            [JsonProperty("satirlar")]
            public List<MUHASEBE_FISLERI> Fisler { get; set; }

            [JsonProperty("fis_detay")]
            public List<MUHASEBE_FISLERI_DETAY> Detay { get; set; }
        }
        /// <summary>
        /// Groups one document's stock movements under "satirlar"; the list is null until assigned.
        /// </summary>
        public class STOK_HAREKETLERI_EVRAK
        {
            [JsonProperty("satirlar")]
            public List<STOK_HAREKETLERI> satirlar { get; set; }
        }

        /// <summary>
        /// There are no JsonProperty attributes, so with default settings each key is the sth_*
        /// property name exactly. sth_tarih is caller-formatted text, while sth_belge_tarih is a
        /// DateTime that Newtonsoft writes in its ISO 8601 form, so the two dates can reach the
        /// receiver in different formats. Nullable depot, tax, address and discount fields are
        /// written as null when unset.
        /// </summary>
        public class STOK_HAREKETLERI
        {
            public string sth_tarih { get; set; }
            public DateTime sth_belge_tarih { get; set; }
            public int sth_tip { get; set; }
            public int sth_cins { get; set; }
            public int sth_normal_iade { get; set; }
            public int sth_evraktip { get; set; }
            public string sth_evrakno_seri { get; set; }
            public string sth_stok_kod { get; set; }
            public string sth_cari_cinsi { get; set; }
            public string sth_cari_kodu { get; set; }
            public decimal sth_miktar { get; set; }
            public int sth_birim_pntr { get; set; }
            public decimal sth_tutar { get; set; }
            public string sth_aciklama { get; set; }
            public int? sth_giris_depo_no { get; set; }
            public int? sth_cikis_depo_no { get; set; }
            public int? sth_vergi_pntr { get; set; }
            public decimal? sth_vergi { get; set; }
            public int? sth_adres_no { get; set; }
            public decimal? sth_iskonto1 { get; set; }
        }

        /// <summary>
        /// Login block inherited by the four *Dto request types here, so these seven keys appear at
        /// the top level of each of their payloads. CariKaydetRequest does not inherit it and
        /// carries ConnectorAuth instead. CalismaYili, FirmaNo and SubeNo are ints and default to 0
        /// when not set.
        /// </summary>
        public class MikroLoginDto
        {
            [JsonProperty("FirmaKodu")]
            public string FirmaKodu { get; set; }

            [JsonProperty("CalismaYili")]
            public int CalismaYili { get; set; }

            [JsonProperty("ApiKey")]
            public string ApiKey { get; set; }

            [JsonProperty("KullaniciKodu")]
            public string KullaniciKodu { get; set; }

            [JsonProperty("Sifre")]
            public string Sifre { get; set; }

            [JsonProperty("FirmaNo")]
            public int FirmaNo { get; set; }

            [JsonProperty("SubeNo")]
            public int SubeNo { get; set; }
        }

        /// <summary>
        /// fis_tur, fis_ticari_tip and fis_ticari_evraktip are bytes, so they can hold only 0 to
        /// 255. fis_tarih and fis_tic_belgetarihi are strings whose format the caller decides.
        /// </summary>
        public class MUHASEBE_FISLERI
        {
            public string fis_tarih { get; set; }
            public byte fis_tur { get; set; }
            public string fis_hesap_kod { get; set; }
            public string fis_aciklama1 { get; set; }
            public decimal? fis_meblag0 { get; set; }
            public string fis_sorumluluk_kodu { get; set; }
            public byte fis_ticari_tip { get; set; }
            public byte fis_ticari_evraktip { get; set; }
            public string fis_tic_belgeno { get; set; }
            public string fis_tic_belgetarihi { get; set; }
        }
        /// <summary>
        /// Every field is nullable, so with default settings an unset field is serialized as null
        /// rather than as 0 or false.
        /// </summary>
        public class MUHASEBE_FISLERI_DETAY
        {
            public decimal? mfd_caritutar { get; set; }
            public int? mfd_kisaevraktipi { get; set; }
            public int? mfd_evraktip { get; set; }
            public int? mfd_ticari_tip { get; set; }
            public string mfd_digerevrakadi { get; set; }
            public bool? mfd_e_belgemi { get; set; }
            public string mfd_belgeno { get; set; }
            public int? mfd_tahtedtipi { get; set; }
            public int? mfd_alistipi { get; set; }
            public decimal? mfd_tutarnereden { get; set; }

        }
        public class CARI_HESAP_HAREKETLERI
        {
            public string cha_tarihi { get; set; }
            public string cha_evrakno_seri { get; set; }
            public string cha_kod { get; set; }
            public string cha_aciklama { get; set; }

        }
        /// <summary>
        /// Login fields plus an "evraklar" list, created empty, of HavaleEvrak, each of which holds
        /// its rows under "satirlar".
        /// </summary>
        public class HavaleKaydetV2Dto : MikroLoginDto
        {
            public HavaleKaydetV2Dto()
            {
                Evraklar = new List<HavaleEvrak>();
            }

            [JsonProperty("evraklar")]
            public List<HavaleEvrak> Evraklar { get; set; }
        }

        public class HavaleEvrak
        {
            [JsonProperty("satirlar")]
            public List<HavaleSatir> HavaleSatirlar { get; set; }
        }

        /// <summary>
        /// Unlike AlimSatimEvrakKaydetV2, cha_kasa_hizmet is an int here and the amount goes in
        /// cha_meblag, which is nullable and is written as null when unset.
        /// </summary>
        public class HavaleSatir
        {
            [JsonProperty("cha_tarihi")]
            public string cha_tarihi { get; set; }
            [JsonProperty("cha_tip")]
            public int cha_tip { get; set; }
            [JsonProperty("cha_cinsi")]
            public int cha_cinsi { get; set; }
            [JsonProperty("cha_normal_Iade")]
            public int cha_normal_Iade { get; set; }
            [JsonProperty("cha_evrak_tip")]
            public int cha_evrak_tip { get; set; }
            [JsonProperty("cha_evrakno_seri")]
            public string cha_evrakno_seri { get; set; }
            [JsonProperty("cha_cari_cins")]
            public int cha_cari_cins { get; set; }
            [JsonProperty("cha_kod")]
            public string cha_kod { get; set; }
            [JsonProperty("cha_kasa_hizmet")]
            public int cha_kasa_hizmet { get; set; }
            [JsonProperty("cha_kasa_hizkod")]
            public string cha_kasa_hizkod { get; set; }
            [JsonProperty("cha_meblag")]
            public decimal? cha_meblag { get; set; }
            [JsonProperty("cha_belge_no")]
            public string cha_belge_no { get; set; }
        }

        /// <summary>
        /// Header fields (OrderHeaderID, OrderNumber, the totals) and line fields (ItemCode,
        /// OrderLineID, UnitPrice, quantities) share one flat type. An order with several lines
        /// therefore needs one instance per line, each repeating the header values.
        /// </summary>
        public class NebimOrderDto
        {
            public string OrderHeaderID { get; set; }
            public string OrderNumber { get; set; }
            public string ProcessCode { get; set; }
            public string DocumentNumber { get; set; }
            public DateTime OrderDate { get; set; }
            public string CurrAccCode { get; set; }
            public string CurrAccTypeCode { get; set; }
            public decimal GrossAmount { get; set; }
            public decimal DiscountAmount { get; set; }
            public decimal TaxAmount { get; set; }
            public decimal GrandTotal { get; set; }
            public int OrderItemCount { get; set; }
            public string ItemCode { get; set; }
            public string OrderLineID { get; set; }
            public string ColorCode { get; set; }
            public string ItemDim1Code { get; set; }
            public string UnitId { get; set; }
            public decimal UnitPrice { get; set; }
            public decimal LDiscount1 { get; set; }
            public decimal LDiscount2 { get; set; }
            public decimal LDiscount3 { get; set; }
            public decimal LDiscount4 { get; set; }
            public decimal LDiscount5 { get; set; }
            public decimal TDiscount1 { get; set; }
            public decimal TDiscount2 { get; set; }
            public decimal TDiscount3 { get; set; }
            public decimal TDiscount4 { get; set; }
            public decimal TDiscount5 { get; set; }
            public decimal TaxRate { get; set; }
            public decimal ExpQnty { get; set; }
            public decimal EntQnty { get; set; }
            public string WHCode { get; set; }
            public string ShippingPostalAddressID { get; set; }
            public string BillingPostalAddressID { get; set; }
            public int SatirNo { get; set; }
        }

        /// <summary>
        /// ERP Bağlantı Tipi
        /// </summary>
        public enum ErpConnectorTypes
        {
            /// <summary>
            /// Explicit numbers keep stored or serialized values stable if members are reordered,
            /// and Newtonsoft writes enums as these integers by default. Undefined is 0, the value
            /// a freshly built ConnectorAuth carries. The Description texts can be read through
            /// DescriptionAttribute.
            /// </summary>
            [Description("Seçiniz..")] Undefined = 0,
            [Description("Mikro V16")] MikroV16 = 1,
            [Description("Mikro V17")] MikroV17 = 2
        }
    }
}
