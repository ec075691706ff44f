/*
 * Defines the data shapes for moving point-of-sale documents into a remote invoicing service over
 * JSON, which the file's usings point to Newtonsoft.Json and RestSharp for. On the local side,
 * Belge is one document with its Hareket lines and Ödeme payments, Liste is a single flat row
 * carrying both line and payment fields, and Sonuc records the outcome for one document. On the
 * remote side, DiaLogin wraps the login request, DiaFaturaEkle wraps an invoice Kart with its
 * m_kalemler lines and m_odemeler payments, and FaturaListele wraps a filtered, sorted and paged
 * invoice query. LoginSonuc, FaturaSonuc and FaturaListeleSonuc receive the replies. Every type
 * holds data only; none has methods.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon : BaseModel
    {
        public partial class Liste
        {
            /// <summary>
            /// Flat row that puts the Hareket line fields (PLUNO through KdvOrani) and the Ödeme
            /// payment fields side by side on one object. It has no Belge_ID, Stok_Kodu or
            /// SERVERCOMPANYID, so a row cannot be traced back to its document or company through
            /// its own members.
            /// </summary>
            public string PLUNO { get; set; }
            public string Barkod { get; set; }
            public decimal Belge_Fiyat { get; set; }
            public decimal Belge_Adet { get; set; }
            public decimal KdvOrani { get; set; }
            public int Satir { get; set; }
            public int Tus_No { get; set; }
            public decimal Tutar { get; set; }
            public decimal Doviz_Miktar { get; set; }
            public decimal Doviz_Kur { get; set; }
            /// <summary>
            /// A byte holds only 0 to 255, so a larger installment count cannot be assigned without
            /// an explicit cast, and an unchecked cast wraps around.
            /// </summary>
            public byte Taksit { get; set; }
            public byte Kart_Tipi { get; set; }
            public string Terminal_No { get; set; }
            public string Onay_No { get; set; }
            public string Ref_No { get; set; }
            public int Batch_No { get; set; }
            public decimal Puan { get; set; }
            public decimal Odeme_Miktari { get; set; }
            public string Cek_Kodu { get; set; }
            public decimal Banka_Puan_Odeme { get; set; }
            /// <summary>
            /// DateTime is a value type, so a row that never sets this holds DateTime.MinValue
            /// rather than null.
            /// </summary>
            public DateTime Kayit_Tarihi { get; set; }
            public string Kredi_Kart_No { get; set; }
            public string MobilOdemeGsmNo { get; set; }
            public string MobilOdemeGuid { get; set; }
            public int AcquirerID { get; set; }
            public int Stan { get; set; }
            /// <summary>
            /// Unlike the decimal amounts around it, this is a float. A value such as 0.10 is
            /// stored as the nearest binary fraction, so converting between float and decimal can
            /// change the last digits.
            /// </summary>
            public float HariciOdemeTutar { get; set; }
            public int ODEMEID { get; set; }
        }

        /// <summary>
        /// Outcome of transferring one document, matched to that document by Belge_ID. Aktarıldı
        /// marks whether the transfer succeeded, and HataAciklama carries the error text when it
        /// did not.
        /// </summary>
        public class Sonuc
        {
            public string Belge_ID { get; set; }
            /// <summary>
            /// The identifier contains the non-ASCII letter ı. With Newtonsoft's default settings
            /// that exact spelling becomes the JSON key, so any consumer has to match it character
            /// for character.
            /// </summary>
            public bool Aktarıldı { get; set; }

            public string HataAciklama { get; set; }


        }

        /// <summary>
        /// One sales document: header values for register, cashier, dates, customer and totals,
        /// plus its item lines and payments in the two lists at the end. DisplayName sets the label
        /// that property-based UI such as grids shows. Editable(false) asks components that honor
        /// DataAnnotations to keep a column read-only.
        /// </summary>
        public class Belge
        {
            /// <summary>
            /// Sec and ID are the only members without Editable(false), so a grid that honors the
            /// attribute lets the user tick Sec to select the document.
            /// </summary>
            [DisplayName("Sec")]
            public bool Sec { get; set; }
            /// <summary>
            /// The label "Id" differs from the property name ID only in letter case. Bindings by
            /// property name still have to use ID.
            /// </summary>
            [DisplayName("Id")]
            public int ID { get; set; }
            [DisplayName("Belge_ID")]
            [Editable(false)]
            public string Belge_ID { get; set; }

            [DisplayName("Sicil_No")]
            [Editable(false)]
            public string Sicil_No { get; set; }

            [DisplayName("Kasa_No")]
            [Editable(false)]
            public string Kasa_No { get; set; }

            [DisplayName("Kasiyer_No")]
            [Editable(false)]
            public string Kasiyer_No { get; set; }

            [DisplayName("Tarih")]
            [Editable(false)]
            public DateTime Tarih { get; set; }

            [DisplayName("Kapanis")]
            [Editable(false)]
            public DateTime Kapanis { get; set; }

            [DisplayName("Belge_Tipi")]
            [Editable(false)]
            public string Belge_Tipi { get; set; }

            [DisplayName("Belge_No")]
            [Editable(false)]
            public string Belge_No { get; set; }

            [DisplayName("Musteri_Kart_No")]
            [Editable(false)]
            public string Musteri_Kart_No { get; set; }

            [DisplayName("Musteri_Kodu")]
            [Editable(false)]
            public string Musteri_Kodu { get; set; }

            /// <summary>
            /// The only label that differs from its property by more than case: the grid shows
            /// "Cari Unvan", with a space, for CariUnvan.
            /// </summary>
            [DisplayName("Cari Unvan")]
            [Editable(false)]
            public string CariUnvan { get; set; }

            /// <summary>
            /// Matrah, Kdv and Toplam are independent decimal properties. Nothing here computes or
            /// checks one from the others, so whatever fills the object decides whether they agree.
            /// </summary>
            [DisplayName("Matrah")]
            [Editable(false)]
            public decimal Matrah { get; set; }

            [DisplayName("Kdv")]
            [Editable(false)]
            public decimal Kdv { get; set; }

            [DisplayName("Toplam")]
            [Editable(false)]
            public decimal Toplam { get; set; }

            /// <summary>
            /// Iptal and Flag are plain bools that default to false when a Belge is created without
            /// them.
            /// </summary>
            [DisplayName("Iptal")]
            [Editable(false)]
            public bool Iptal { get; set; }

            [DisplayName("Flag")]
            [Editable(false)]
            public bool Flag { get; set; }

            [DisplayName("Z_No")]
            [Editable(false)]
            public string Z_No { get; set; }

            [DisplayName("SERVERCOMPANYID")]
            [Editable(false)]
            public string SERVERCOMPANYID { get; set; }

            /// <summary>
            /// A third DateTime beside Tarih and Kapanis. Each defaults to DateTime.MinValue when
            /// unset.
            /// </summary>
            [DisplayName("BELGETARIH")]
            [Editable(false)]
            public DateTime BELGETARIH { get; set; }

            /// <summary>
            /// CASHTOTAL, CANCELTOTAL, DISCOUNTTOTAL and CREDITTOTAL are stored as given. They are
            /// not derived from the Ödemeler list.
            /// </summary>
            [DisplayName("CASHTOTAL")]
            [Editable(false)]
            public decimal CASHTOTAL { get; set; }

            [DisplayName("CANCELTOTAL")]
            [Editable(false)]
            public decimal CANCELTOTAL { get; set; }

            [DisplayName("DISCOUNTTOTAL")]
            [Editable(false)]
            public decimal DISCOUNTTOTAL { get; set; }

            [DisplayName("CREDITTOTAL")]
            [Editable(false)]
            public decimal CREDITTOTAL { get; set; }

            [DisplayName("Sube_No")]
            [Editable(false)]
            public string Sube_No { get; set; }

            /// <summary>
            /// Initialized to an empty list, so a freshly constructed Belge can be added to or
            /// iterated without a null check. Assigning null later still replaces the list.
            /// </summary>
            public List<Hareket> Hareketler { get; set; } = new List<Hareket>();

            /// <summary>
            /// Same empty-list start as Hareketler. Each Ödeme inside repeats Belge_ID, so the
            /// owning document can also be found from a payment on its own.
            /// </summary>
            public List<Ödeme> Ödemeler { get; set; } = new List<Ödeme>();
        }

        /// <summary>
        /// One payment on a document, identified within it by Satir. It carries the same payment
        /// members as Liste, plus Belge_ID and SERVERCOMPANYID.
        /// </summary>
        public class Ödeme
        {
            public string Belge_ID { get; set; }
            public int Satir { get; set; }
            public int Tus_No { get; set; }
            public decimal Tutar { get; set; }
            public decimal Doviz_Miktar { get; set; }
            public decimal Doviz_Kur { get; set; }
            public byte Taksit { get; set; }
            public byte Kart_Tipi { get; set; }
            public string Terminal_No { get; set; }
            public string Onay_No { get; set; }
            public string Ref_No { get; set; }
            public int Batch_No { get; set; }
            public decimal Puan { get; set; }
            public string SERVERCOMPANYID { get; set; }
            public decimal Odeme_Miktari { get; set; }
            public string Cek_Kodu { get; set; }
            public decimal Banka_Puan_Odeme { get; set; }
            public DateTime Kayit_Tarihi { get; set; }
            public string Kredi_Kart_No { get; set; }
            public string MobilOdemeGsmNo { get; set; }
            public string MobilOdemeGuid { get; set; }
            public int AcquirerID { get; set; }

            /// <summary>
            /// Stan and ODEMEID are ints and default to 0 when unset, so 0 cannot be told apart
            /// from a missing value.
            /// </summary>
            public int Stan { get; set; }
            public float HariciOdemeTutar { get; set; }
            public int ODEMEID { get; set; }
        }

        /// <summary>
        /// One item line of a document. Stok_Kodu appears here but has no counterpart in Liste.
        /// </summary>
        public class Hareket
        {
            public string Belge_ID { get; set; }
            public string Stok_Kodu { get; set; }
            public string PLUNO { get; set; }

            public string Barkod { get; set; }

            public decimal Belge_Fiyat { get; set; }

            public decimal Belge_Adet { get; set; }

            public decimal KdvOrani { get; set; }
        }
        /// <summary>
        /// Reply to the login call. Both code and msg are kept as strings, so any numeric status
        /// comes back as text.
        /// </summary>
        public class LoginSonuc
        {
            public string code { get; set; }
            public string msg { get; set; }
        }
        /// <summary>
        /// Outer wrapper that makes the login body serialize as a single object whose key is
        /// "Login", holding the Login fields.
        /// </summary>
        public class DiaLogin
        {
            public Login Login { get; set; }
        }
        /// <summary>
        /// Login request body. With default serialization the property names, including the
        /// capitalized Params, become the JSON keys exactly as written.
        /// </summary>
        public class Login
        {
            public string username { get; set; }
            public string password { get; set; }
            /// <summary>
            /// A non-nullable bool, so it is always sent, as false when never set.
            /// </summary>
            public bool disconnect_same_user { get; set; }
            public string lang { get; set; }
            /// <summary>
            /// Typed as PARAMS, which carries apikey. It is not the Params class further down,
            /// which carries selectedcolumns.
            /// </summary>
            public PARAMS Params { get; set; }
        }
        /// <summary>
        /// C# is case-sensitive, so PARAMS and Params are two separate types. PARAMS holds only the
        /// API key sent with the login.
        /// </summary>
        public class PARAMS
        {
            public string apikey { get; set; }
        }
        /// <summary>
        /// Outer wrapper that makes the invoice-add body serialize as one object keyed
        /// "scf_fatura_ekle".
        /// </summary>
        public class DiaFaturaEkle
        {
            public Scf_fatura_ekle scf_fatura_ekle { get; set; }
        }
        /// <summary>
        /// Invoice-add request. session_id, firma_kodu and donem_kodu travel alongside the invoice
        /// Kart in the same body.
        /// </summary>
        public class Scf_fatura_ekle
        {
            public string session_id { get; set; }
            public int firma_kodu { get; set; }
            public int donem_kodu { get; set; }
            public Kart kart { get; set; }
        }
        /// <summary>
        /// Invoice header as sent to the service. Most references to other records are ints, and
        /// these serialize as 0 when unset, because an int cannot be null. Reference-typed members
        /// that are not set serialize as null under Newtonsoft defaults.
        /// </summary>
        public class Kart
        {
            public int _key_ith_kart_ihr { get; set; }
            public int _key_ith_kart_ith { get; set; }
            public int _key_karsi_fatura { get; set; }
            public int _key_krg_firma { get; set; }
            public int _key_krg_gonderifisi { get; set; }
            /// <summary>
            /// The same KeyPrjProje shape, a single kodu string, is reused for both the cost-center
            /// reference and the project reference.
            /// </summary>
            public KeyPrjProje _key_muh_masrafmerkezi { get; set; }
            public KeyPrjProje _key_prj_proje { get; set; }
            /// <summary>
            /// A list of object can hold any JSON values. Left unset, it serializes as null rather
            /// than as an empty array.
            /// </summary>
            public List<object> _key_satiselemanlari { get; set; }
            public int _key_scf_carihesap_fisi_kdviade { get; set; }
            /// <summary>
            /// The customer is referenced by its card code inside a nested object, not by an
            /// integer key like most neighbouring references.
            /// </summary>
            public KeyScfCarikart _key_scf_carikart { get; set; }
            public int _key_scf_carikart_adresleri { get; set; }
            public int _key_scf_kasa { get; set; }
            public int _key_scf_malzeme_baglantisi { get; set; }
            /// <summary>
            /// The payment-plan reference is a string here, an int in MOdemeler and an object in
            /// MKalemler, so the same key name carries three different types across the request.
            /// </summary>
            public string _key_scf_odeme_plani { get; set; }
            public int _key_scf_satiselemani { get; set; }
            public int _key_sis_depo_dest { get; set; }
            public string _key_sis_depo_source { get; set; }
            /// <summary>
            /// The currency is referenced by name through KeySisDoviz. The reporting currency on
            /// the next line uses a separate type with the same single adi member.
            /// </summary>
            public KeySisDoviz _key_sis_doviz { get; set; }
            public KeySisDovizRaporlama _key_sis_doviz_raporlama { get; set; }
            public int _key_sis_firma_dest { get; set; }
            public int _key_sis_ozelkod1 { get; set; }
            public int _key_sis_ozelkod2 { get; set; }
            public int _key_sis_ozelkod_kasafisi { get; set; }
            public int _key_sis_seviyekodu { get; set; }
            public int _key_sis_seviyekodu_kasafisi { get; set; }
            public int _key_sis_sube_dest { get; set; }
            public string _key_sis_sube_source { get; set; }
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string babsdegeri { get; set; }
            public string bagkur { get; set; }
            public string bagkurdvz { get; set; }
            public string bagkuryuzde { get; set; }
            public string belgeno { get; set; }
            public string belgeno2 { get; set; }
            public string borsa { get; set; }
            public string borsadvz { get; set; }
            public string borsayuzde { get; set; }
            /// <summary>
            /// Held as a decimal here, while the line-level dovizkuru in MKalemler is a string.
            /// Each one is serialized in its own type.
            /// </summary>
            public decimal dovizkuru { get; set; }
            public string earsivgonderimeposta { get; set; }
            public string earsivgonderimsekli { get; set; }
            /// <summary>
            /// Typed object so it can carry a date string, null, or any other JSON value.
            /// kargogonderimtarihi is declared the same way.
            /// </summary>
            public object earsivodemetarihi { get; set; }
            public string efatalias { get; set; }
            public string efaturasenaryosu { get; set; }
            public string efaturatipkodu { get; set; }
            public string efaturavergimuafiyetkodu { get; set; }
            public string efaturavergimuafiyetsebebi { get; set; }
            public string ek1 { get; set; }
            public string ek1dvz { get; set; }
            public string ek1yuzde { get; set; }
            public string ek2 { get; set; }
            public string ek2dvz { get; set; }
            public string ek2yuzde { get; set; }
            public string ek3 { get; set; }
            public string ek3dvz { get; set; }
            public string ek3yuzde { get; set; }
            public string ek4 { get; set; }
            public string ek4dvz { get; set; }
            public string ek4yuzde { get; set; }
            public string ekalan1 { get; set; }
            public string ekalan2 { get; set; }
            public string ekalan3 { get; set; }
            public string ekalan4 { get; set; }
            public string ekalan5 { get; set; }
            public string ekalan6 { get; set; }
            public string ekmaliyet { get; set; }
            public string fisno { get; set; }
            public string formbabsgoster { get; set; }
            public string gecikmetutari { get; set; }
            public string iptal { get; set; }
            public string iptalnedeni { get; set; }
            public string istemcitipi { get; set; }
            public string ithtipi { get; set; }
            public object kargogonderimtarihi { get; set; }
            public string karsifirma { get; set; }
            public string kasafisno { get; set; }
            public string kategori { get; set; }
            public string kdvduzenorani { get; set; }
            public string kdvduzentutari { get; set; }
            public string kdvtebligi85 { get; set; }
            public string kilitli { get; set; }
            public string komisyon { get; set; }
            public string komisyondvz { get; set; }
            public string komisyonkdv { get; set; }
            public string komisyonkdvdvz { get; set; }
            public string komisyonkdvyuzde { get; set; }
            public string komisyonyuzde { get; set; }
            public string konsinyeurunfaturasi { get; set; }
            /// <summary>
            /// Invoice lines. Left unset, this serializes as null rather than an empty array.
            /// </summary>
            public List<MKalemler> m_kalemler { get; set; }
            public List<MOdemeler> m_odemeler { get; set; }
            public string mustahsil_tamam { get; set; }
            public string navlun { get; set; }
            public string navlundvz { get; set; }
            public string navlunkdv { get; set; }
            public string navlunkdvdvz { get; set; }
            public string navlunkdvyuzde { get; set; }
            public string odemeislemli { get; set; }
            /// <summary>
            /// Second exchange rate, for the reporting currency referenced by
            /// _key_sis_doviz_raporlama.
            /// </summary>
            public decimal raporlamadovizkuru { get; set; }
            public string saat { get; set; }
            public string sevkadresi1 { get; set; }
            public string sevkadresi2 { get; set; }
            public string sevkadresi3 { get; set; }
            public string ssdf { get; set; }
            public string ssdfdvz { get; set; }
            public string ssdfyuzde { get; set; }
            public string stopaj { get; set; }
            public string stopajdvz { get; set; }
            public string stopajodemeturu { get; set; }
            public string stopajyuzde { get; set; }
            /// <summary>
            /// tarih and saat are plain strings, so the date and time format is whatever the caller
            /// writes into them.
            /// </summary>
            public string tarih { get; set; }
            /// <summary>
            /// turu is an int and is sent as 0 when unset.
            /// </summary>
            public int turu { get; set; }
        }
        /// <summary>
        /// Reference by code. Kart uses this shape for both the project and the cost-center keys.
        /// </summary>
        public class KeyPrjProje
        {
            public string kodu { get; set; }
        }
        public class KeyScfCarikart
        {
            public string carikartkodu { get; set; }
        }
        /// <summary>
        /// KeySisDoviz and KeySisDovizRaporlama have identical members but remain distinct types.
        /// </summary>
        public class KeySisDoviz
        {
            public string adi { get; set; }
        }
        public class KeySisDovizRaporlama
        {
            public string adi { get; set; }
        }
        /// <summary>
        /// One payment-plan entry of the invoice. tutar is an int, so it carries whole numbers
        /// only.
        /// </summary>
        public class MOdemeler

        { 
            public int _key_scf_odeme_plani { get; set; }
            public int tutar { get; set; }
        }
        /// <summary>
        /// One invoice line. Quantities, prices, rates and discounts are all strings, so the caller
        /// formats each number as text before sending. Reference keys are mostly ints that default
        /// to 0.
        /// </summary>
        public class MKalemler
        {
            public int _key_bagli_fatura { get; set; }
            public int _key_dmr_demirbas { get; set; }
            public int _key_kalemturu { get; set; }
            /// <summary>
            /// Declared object here, while Kart uses KeyPrjProje for the member of the same name. A
            /// line can therefore carry any JSON value in this slot.
            /// </summary>
            public object _key_muh_masrafmerkezi { get; set; }
            public object _key_prj_proje { get; set; }
            public int _key_scf_carikart_mustahsil { get; set; }
            public int _key_scf_fatura_kalemi_bagli { get; set; }
            public int _key_scf_fatura_kalemi_iade { get; set; }
            public int _key_scf_fiyatkart { get; set; }
            public int _key_scf_iadenedeni { get; set; }
            public int _key_scf_kalem_birimleri { get; set; }
            public int _key_scf_karsi_fatura_kalemi { get; set; }
            public object _key_scf_odeme_plani { get; set; }
            public int _key_scf_promosyon { get; set; }
            public int _key_scf_satiselemani { get; set; }
            public int _key_scf_siparis_kalemi { get; set; }
            public int _key_sis_depo_dest { get; set; }
            public string _key_sis_depo_source { get; set; }
            public KeySisDoviz _key_sis_doviz { get; set; }
            public int _key_sis_ozelkod { get; set; }
            public string anamiktar { get; set; }
            public string birimfiyati { get; set; }
            public string dovizkuru { get; set; }
            public string indirim1 { get; set; }
            public string indirim2 { get; set; }
            public string indirim3 { get; set; }
            public string indirim4 { get; set; }
            public string indirim5 { get; set; }
            public string indirimtoplam { get; set; }
            public string indirimtutari { get; set; }
            public string kalemturu { get; set; }
            public string kdv { get; set; }
            public string kdvdurumu { get; set; }
            public string kdvtevkifatorani { get; set; }
            public string kdvtevkifattutari { get; set; }
            public string kdvtutari { get; set; }
            public int maliyet_fatura_key { get; set; }
            public int maliyet_key { get; set; }
            public string miktar { get; set; }
            public string note { get; set; }
            public string note2 { get; set; }
            public string ovkdvoran { get; set; }
            public string ovkdvtutar { get; set; }
            public string ovmanuel { get; set; }
            public string ovorantutari { get; set; }
            public string ovtoplamtutari { get; set; }
            public string ovtutartutari { get; set; }
            public string ovtutartutari2 { get; set; }
            public string ozelalan1 { get; set; }
            public string ozelalan2 { get; set; }
            public string ozelalan3 { get; set; }
            public string ozelalan4 { get; set; }
            public string ozelalan5 { get; set; }
            public string ozelalanf { get; set; }
            public string promosyonkalemid { get; set; }
            /// <summary>
            /// sirano is an int and is 0 for every line that does not set it.
            /// </summary>
            public int sirano { get; set; }
            public string yerelbirimfiyati { get; set; }
            /// <summary>
            /// m_varyantlar and m_seriler each hold one object, not a list, so a line can carry at
            /// most one variant entry and one serial/lot entry.
            /// </summary>
            public MVaryantlar m_varyantlar { get; set; }
            public MSeriler m_seriler { get; set; }
        }
        /// <summary>
        /// Serial or lot reference with its quantity, where the quantity is kept as a string.
        /// </summary>
        public class MSeriler
        {
            public int _key_scf_serilot { get; set; }
            public string miktar { get; set; }
        }
        /// <summary>
        /// Nine numbered feature keys plus unit price, quantity and approved quantity, the last
        /// three kept as strings.
        /// </summary>
        public class MVaryantlar
        {
            public int _key_scf_stokkart_ozellik1 { get; set; }
            public int _key_scf_stokkart_ozellik2 { get; set; }
            public int _key_scf_stokkart_ozellik3 { get; set; }
            public int _key_scf_stokkart_ozellik4 { get; set; }
            public int _key_scf_stokkart_ozellik5 { get; set; }
            public int _key_scf_stokkart_ozellik6 { get; set; }
            public int _key_scf_stokkart_ozellik7 { get; set; }
            public int _key_scf_stokkart_ozellik8 { get; set; }
            public int _key_scf_stokkart_ozellik9 { get; set; }
            public string birimfiyati { get; set; }
            public string miktar { get; set; }
            public string onaylananmiktar { get; set; }
        }
        /// <summary>
        /// Wraps a Kart with no session or company fields around it. That makes it the only other
        /// type in this file that carries a Kart besides Scf_fatura_ekle.
        /// </summary>
        public class Root
        {
            public Kart kart { get; set; }
        }
        /// <summary>
        /// Reply to invoice add. code, msg and key are all strings.
        /// </summary>
        public class FaturaSonuc
        {
            public string msg { get; set; }
            public string code { get; set; }
            public string key { get; set; }
        }
        /// <summary>
        /// Same members as ScfFaturaListele, but no wrapper type in this file puts it under a named
        /// outer key.
        /// </summary>
        public class ScfKartListele
        {
            public string session_id { get; set; }
            public int firma_kodu { get; set; }
            public int donem_kodu { get; set; }
            public List<Filter> filters { get; set; }
            public List<sorts> sorts { get; set; }
            public Params Params { get; set; }
            public int limit { get; set; }
            public int offset { get; set; }
        }
        public class Filter
        {
            public string field { get; set; }
            /// <summary>
            /// The @ prefix only lets the C# keyword be used as an identifier. The property's name,
            /// and so its default JSON key, is "operator".
            /// </summary>
            public string @operator { get; set; }
            public string value { get; set; }
        }
        /// <summary>
        /// The type name is lowercase sorts, matching the list property names that use it. Each
        /// entry pairs a field with a sorttype string.
        /// </summary>
        public class sorts
        {
            public string field { get; set; }
            public string sorttype { get; set; }
        }
        /// <summary>
        /// Column selection for list queries. It is unrelated to PARAMS, which carries the API key.
        /// </summary>
        public class Params
        {
            public List<string> selectedcolumns { get; set; }
        }

        /// <summary>
        /// Outer wrapper that makes the invoice-list body serialize as one object keyed
        /// "scf_fatura_listele".
        /// </summary>
        public class FaturaListele
        {
            public ScfFaturaListele scf_fatura_listele { get; set; }
        }

        /// <summary>
        /// Invoice-list request. filters and sorts are lists of Filter and sorts, and
        /// Params.selectedcolumns names the columns wanted back.
        /// </summary>
        public class ScfFaturaListele
        {
            public string session_id { get; set; }
            public int firma_kodu { get; set; }
            public int donem_kodu { get; set; }
            public List<Filter> filters { get; set; }
            public List<sorts> sorts { get; set; }
            public Params Params { get; set; }
            /// <summary>
            /// limit and offset are ints and are sent as 0 when the caller does not set them.
            /// </summary>
            public int limit { get; set; }
            public int offset { get; set; }
        }
  
        /// <summary>
        /// Has no members, so an instance serializes as an empty JSON object.
        /// </summary>
        public class ParamsFat
        {
        }
        /// <summary>
        /// Reply to the invoice-list call. code and msg are strings, and result holds one
        /// FaturaResult per returned invoice.
        /// </summary>
        public class FaturaListeleSonuc
        {
            public string msg { get; set; }
            public string code { get; set; }
            public List<FaturaResult> result { get; set; }
        }

        /// <summary>
        /// Holds only the result list, without the code and msg that FaturaListeleSonuc also reads.
        /// </summary>
        public class FaturaRoot
        {
            public List<FaturaResult> result { get; set; }
        }

        public partial class FaturaResult
        {
            /// <summary>
            /// One returned invoice. Every member is a string, including keys, dates and rates, so
            /// numbers and dates arrive as text and need parsing before use. Under Newtonsoft
            /// defaults, JSON keys with no matching member are ignored, and members missing from
            /// the reply stay null.
            /// </summary>
            public string __carifirma { get; set; }
            public string __cariformbagoster { get; set; }
            public string __cariformbsgoster { get; set; }
            public string __carikartgrupkodu { get; set; }
            public string __carikartkodu { get; set; }
            public string __carikartozelkodu { get; set; }
            public string __carikartozelkodu10 { get; set; }
            public string __carikartozelkodu2 { get; set; }
            public string __carikartozelkodu3 { get; set; }
            public string __carikartozelkodu4 { get; set; }
            public string __carikartozelkodu5 { get; set; }
            public string __carikartozelkodu6 { get; set; }
            public string __carikartozelkodu7 { get; set; }
            public string __carikartozelkodu8 { get; set; }
            public string __carikartozelkodu9 { get; set; }
            public string __caritckimlikno { get; set; }
            public string __carivergidairesi { get; set; }
            public string __cariverginumarasi { get; set; }
            public string __destdepoadi { get; set; }
            public string __destsubeadi { get; set; }
            /// <summary>
            /// Only the numbered __dinamik__ fields declared here are captured. Other numbers in
            /// that series, such as 3 or 4, are dropped by default deserialization.
            /// </summary>
            public string __dinamik__1 { get; set; }
            public string __dinamik__10 { get; set; }
            public string __dinamik__12 { get; set; }
            public string __dinamik__13 { get; set; }
            public string __dinamik__14 { get; set; }
            public string __dinamik__15 { get; set; }
            public string __dinamik__16 { get; set; }
            public string __dinamik__18 { get; set; }
            public string __dinamik__19 { get; set; }
            public string __dinamik__2 { get; set; }
            public string __dinamik__5 { get; set; }
            public string __dinamik__8 { get; set; }
            public string __ozelkod1 { get; set; }
            public string __ozelkod2 { get; set; }
            public string __sourcedepoadi { get; set; }
            public string __sourcesubeadi { get; set; }
            /// <summary>
            /// _cdate and _date are kept as raw strings, so no date parsing happens during
            /// deserialization.
            /// </summary>
            public string _cdate { get; set; }
            public string _date { get; set; }
            /// <summary>
            /// Invoice keys come back as strings here, while the same names in Kart are sent as
            /// ints.
            /// </summary>
            public string _key { get; set; }
            public string _key_ith_kart_ihr { get; set; }
            public string _key_ith_kart_ith { get; set; }
            public string _key_karsi_fatura { get; set; }
            public string _key_krg_firma { get; set; }
            public string _key_krg_gonderifisi { get; set; }
            public string _key_muh_masrafmerkezi { get; set; }
            public string _key_muh_masrafmerkezi_donemsiz { get; set; }
            public string _key_prj_proje { get; set; }
            public string _key_rpr_tasarim_fatura { get; set; }
            public string _key_satiselemanlari { get; set; }
            public string _key_scf_carihesap_fisi_kdviade { get; set; }
            public string _key_scf_carikart { get; set; }
            public string _key_scf_carikart_adresleri { get; set; }
            public string _key_scf_fatura_gecikme { get; set; }
            public string _key_scf_irsaliye { get; set; }
            public string _key_scf_kasa { get; set; }
            public string _key_scf_malzeme_baglantisi { get; set; }
            public string _key_scf_odeme_plani { get; set; }
            public string _key_scf_satiselemani { get; set; }
            public string _key_sis_depo_dest { get; set; }
            public string _key_sis_depo_source { get; set; }
            public string _key_sis_doviz { get; set; }
            public string _key_sis_doviz_raporlama { get; set; }
            public string _key_sis_firma_dest { get; set; }
            public string _key_sis_ozelkod1 { get; set; }
            public string _key_sis_ozelkod2 { get; set; }
            public string _key_sis_ozelkod_kasafisi { get; set; }
            public string _key_sis_seviyekodu { get; set; }
            public string _key_sis_seviyekodu_kasafisi { get; set; }
            public string _key_sis_sube_dest { get; set; }
            public string _key_sis_sube_source { get; set; }
            public string _level1 { get; set; }
            public string _level2 { get; set; }
            public string _owner { get; set; }
            public string _printcount { get; set; }
            public string _serial { get; set; }
            public string _user { get; set; }
            public string aciklama { get; set; }
            public string aciklama1 { get; set; }
            public string aciklama2 { get; set; }
            public string aciklama3 { get; set; }
            public string aliciodemeli { get; set; }
            public string artibirdesiucreti { get; set; }
            public string babsdegeri { get; set; }
            public string bagkur { get; set; }
            public string bagkurdvz { get; set; }
            public string bagkuryuzde { get; set; }
            public string bekleyentutar { get; set; }
            public string belgeno { get; set; }
            public string belgeno2 { get; set; }
            public string borsa { get; set; }
            public string borsadvz { get; set; }
            public string borsayuzde { get; set; }
            /// <summary>
            /// A string here, but a decimal in Kart, so reading a rate back from a reply needs an
            /// explicit conversion before it can be reused in a request.
            /// </summary>
            public string dovizkuru { get; set; }
            public string dovizturu { get; set; }
            public string earsiv_durum { get; set; }
            public string earsiv_durum_txt { get; set; }
            public string earsivgonderimeposta { get; set; }
            public string earsivgonderimsekli { get; set; }
            public string earsivgonderimsekli_txt { get; set; }
            public string earsivodemetarihi { get; set; }
            public string efatalias { get; set; }
            public string efatura_durum { get; set; }
            public string efatura_durum_txt { get; set; }
       
        }
    }


}
