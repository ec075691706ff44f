/*
 * Declares the data shapes for one integration exchange, all nested in the partial model class:
 * two request wrappers, three response envelopes with their row types, and a standalone
 * invoice-style row, FaturaResult. StokListele and BirimListele each carry one ScfKartListele,
 * each under its own property name, so the same payload type goes out under whichever outer key
 * the chosen wrapper names. StokListeleSonuc, BirimListesiSonuc and FiyatListeleSonuc each pair
 * msg and code with a list of Result, BirimListesi or FiyatListesi rows. Apart from the two
 * wrapper members and birim_listesi, every member is a string auto-property with no attributes, so
 * parsing, validation and consistency checks fall to whatever code reads these objects. The
 * classes hold no logic and no shared state.
 */
using DalleDex;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Net.Http;
using ZallaNix.OrtakTanimlar;
using Newtonsoft.Json;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon : BaseModel
    {
        public partial class FaturaResult
        {
            /// <summary>
            /// Every member of FaturaResult is a string auto-property. When read with Json.NET
            /// defaults, each property binds to the key of the same name, trying an exact match
            /// first and then a case-insensitive one. A key missing from the payload leaves its
            /// property null. A JSON number is stored as its text, so callers must parse amounts
            /// such as toplam or net themselves and choose a culture when they do.
            /// </summary>
            public string iptal { get; set; }
            public string kasa { get; set; }
            /// <summary>
            /// toplam and toplamdvz are bound separately, and nothing here keeps such a pair in
            /// step. The same holds for the other dvz twins below, such as net and netdvz or navlun
            /// and navlundvz. A payload may fill one of a pair and leave the other null.
            /// </summary>
            public string toplam { get; set; }
            public string toplamdvz { get; set; }
            public string icraihbardurumu { get; set; }
            public string navlun { get; set; }
            public string navlundvz { get; set; }
            public string gonderifisno { get; set; }
            public string toplamaradvz { get; set; }
            public string ihracatkodu { get; set; }
            public string ek4dvz { get; set; }
            /// <summary>
            /// tarih and saat (further down) are two independent strings with no format enforced.
            /// Code that needs a single point in time must combine and parse them itself, and must
            /// handle either one being null.
            /// </summary>
            public string tarih { get; set; }
            public string net { get; set; }
            public string netdvz { get; set; }
            public string kullaniciadi { get; set; }
            public string ek4 { get; set; }
            public string iptalnedeni { get; set; }
            public string efaturahazirlanacak { get; set; }
            public string toplamovdvz { get; set; }
            public string kapanmadurumu { get; set; }
            public string toplammasrafdvz { get; set; }
            public string ekalan5 { get; set; }
            public string efaturakontrol { get; set; }
            public string toplamozelmatrah { get; set; }
            public string ek4yuzde { get; set; }
            /// <summary>
            /// taxim_id, taxime_gonderilmelimi and taxime_gonderildimi are spelled differently and
            /// each binds only to its own key. A payload that sends one of them says nothing about
            /// the others, which stay null.
            /// </summary>
            public string taxim_id { get; set; }
            public string eslenentutar { get; set; }
            public string toplammasraf { get; set; }
            public string ekalan3 { get; set; }
            public string kategori { get; set; }
            public string navlunkdv { get; set; }
            public string komisyon { get; set; }
            public string toplamozelmatrahdvz { get; set; }
            public string ekalan4 { get; set; }
            public string kasafisno { get; set; }
            /// <summary>
            /// ssdf, ssdfdvz and ssdfyuzde are three separate values scattered through the class.
            /// No percentage is applied or checked here, so any relation between them has to be
            /// computed by the caller.
            /// </summary>
            public string ssdf { get; set; }
            public string kilitli { get; set; }
            public string efaturasenaryosu { get; set; }
            public string eslenentutar_taksit { get; set; }
            public string vergitcno { get; set; }
            public string ssdfdvz { get; set; }
            public string toplamkdv { get; set; }
            public string kapidanakitodeme { get; set; }
            public string navlunkdvdvz { get; set; }
            public string firmaadi { get; set; }
            public string fisno { get; set; }
            /// <summary>
            /// ek1 to ek4 each appear as plain, dvz and yuzde keys spread across the class, for
            /// example ek2, ek2dvz and ek2yuzde. The class does not group them, so code handling
            /// one of them must name all three properties explicitly.
            /// </summary>
            public string ek2 { get; set; }
            public string toplamkdvdvz { get; set; }
            public string stopaj { get; set; }
            public string turu { get; set; }
            public string prim { get; set; }
            public string ekmaliyet { get; set; }
            public string toplamindirim { get; set; }
            public string sutupbilgi { get; set; }
            public string kargofirmasi { get; set; }
            public string taxime_gonderilmelimi { get; set; }
            public string formbabsgoster { get; set; }
            public string ekalan6 { get; set; }
            public string karsifirma { get; set; }
            public string kdvduzentutari { get; set; }
            public string komisyonkdvdvz { get; set; }
            public string sabitucret { get; set; }
            public string efaturavergimuafiyetkodu { get; set; }
            public string gonderino { get; set; }
            public string sutupkullanim { get; set; }
            public string kdvtebligi85 { get; set; }
            public string masrafmerkezikodu { get; set; }
            public string komisyondvz { get; set; }
            public string yetkikodu { get; set; }
            public string saat { get; set; }
            /// <summary>
            /// efaturasenaryosu_txt is stored as delivered. It is not derived from efaturasenaryosu
            /// here, so the two can disagree and either can be null.
            /// </summary>
            public string efaturasenaryosu_txt { get; set; }
            public string ithalatkodu { get; set; }
            public string kapidakkileodeme { get; set; }
            public string proje_kodu_aciklama { get; set; }
            public string odemeplani { get; set; }
            public string taxime_gonderildimi { get; set; }
            /// <summary>
            /// turu_kisa and turukisa (further down) are distinct properties. The case-insensitive
            /// fallback ignores case only, not underscores, so a payload sending just one of these
            /// keys leaves the other null.
            /// </summary>
            public string turu_kisa { get; set; }
            public string turuack { get; set; }
            public string efaturavergimuafiyetsebebi { get; set; }
            public string gecikmetutari { get; set; }
            public string komisyonkdv { get; set; }
            public string toplamkdvtevkifati { get; set; }
            public string ek1 { get; set; }
            public string satiselemani { get; set; }
            public string komisyonkdvyuzde { get; set; }
            public string konsinyeurunfaturasi { get; set; }
            public string kargogonderimtarihi { get; set; }
            public string raporlamadovizkuru { get; set; }
            public string stopajyuzde { get; set; }
            public string mustahsil_tamam { get; set; }
            public string ekalan2 { get; set; }
            public string vadegun { get; set; }
            public string ekalan1 { get; set; }
            /// <summary>
            /// istemcitipi_txt and istemcitipi are bound independently, like the other code and
            /// text pairs in this class. Neither is filled from the other.
            /// </summary>
            public string istemcitipi_txt { get; set; }
            public string toplamara { get; set; }
            public string ek3dvz { get; set; }
            public string odemeislemli { get; set; }
            public string kdvduzenorani { get; set; }
            public string ek1yuzde { get; set; }
            public string toplamkdvtevkifatidvz { get; set; }
            public string toplamov { get; set; }
            public string ek1dvz { get; set; }
            public string malzemebaglantisiaciklama { get; set; }
            public string masrafmerkeziaciklama { get; set; }
            public string ssdfyuzde { get; set; }
            public string komisyonyuzde { get; set; }
            public string navlunkdvyuzde { get; set; }
            public string istemcitipi { get; set; }
            public string toplamindirimdvz { get; set; }
            public string ithtipi { get; set; }
            public string muhasebelesme { get; set; }
            public string efaturatipkodu { get; set; }
            public string raporlamadovizi { get; set; }
            public string sutupsipkey { get; set; }
            public string kalantutar_taksit { get; set; }
            /// <summary>
            /// sevkadresi, sevkadresi1 to sevkadresi3 and sevkadresi_adi are five separate strings.
            /// Joining them into one address, and deciding what to do when some are null, is left
            /// to the reader.
            /// </summary>
            public string sevkadresi { get; set; }
            public string malzemebaglantisikodu { get; set; }
            public string ortalamavade { get; set; }
            public string sevkadresi3 { get; set; }
            public string stopajdvz { get; set; }
            public string sevkadresi1 { get; set; }
            public string sevkadresi2 { get; set; }
            public string toplammiktar { get; set; }
            public string turukisa { get; set; }
            public string ucretsizkargolimiti { get; set; }
            public string sevkadresi_adi { get; set; }
            public string ek2yuzde { get; set; }
            public string irsaliyeno { get; set; }
            public string stopajodemeturu { get; set; }
            public string ek3yuzde { get; set; }
            public string ek3 { get; set; }
            /// <summary>
            /// ek2dvz closes the ek-family properties. Property order in the class has no effect on
            /// binding, because keys are matched by name.
            /// </summary>
            public string ek2dvz { get; set; }
        }

        /// <summary>
        /// Request wrapper whose single member is written under the key scf_stokkart_listele when
        /// serialized with Json.NET defaults. The outer key therefore comes from the property name,
        /// and renaming the property changes the request body.
        /// </summary>
        public class StokListele
        {
            /// <summary>
            /// If this is left null, Json.NET's default NullValueHandling still writes the key with
            /// a JSON null value rather than omitting it.
            /// </summary>
            public ScfKartListele scf_stokkart_listele { get; set; }
        }

        /// <summary>
        /// Response envelope for stock rows. msg and code arrive as strings, so any status check
        /// compares text, for example code == "200" rather than a number. result is null when the
        /// key is absent and empty when an empty array is sent, so check for both before iterating.
        /// </summary>
        public class StokListeleSonuc
        {
            public string msg { get; set; }
            public string code { get; set; }
            public List<Result> result { get; set; }
        }
        /// <summary>
        /// Same envelope shape as StokListeleSonuc but with BirimListesi rows. The three envelopes
        /// share no base type, so common handling of msg and code has to be written for each class.
        /// </summary>
        public class BirimListesiSonuc
        {
            public string msg { get; set; }
            public string code { get; set; }
            public List<BirimListesi> result { get; set; }
        }

        /// <summary>
        /// Stock row type used as the element of StokListeleSonuc.result. Every member except
        /// birim_listesi is a string, so quantities, prices and rates must be parsed by the caller,
        /// and any member may be null when its key is missing.
        /// </summary>
        public class Result
        {
            public string takip { get; set; }
            public string markaack { get; set; }
            public string ov_kdv_tutar { get; set; }
            public string doviz8 { get; set; }
            public string kullaniciadi { get; set; }
            public string tedarikciler { get; set; }
            public string kdvtevkifatorani { get; set; }
            public string stokkartturu { get; set; }
            /// <summary>
            /// kdvdurumu and kdvdurumu1 to kdvdurumu10 are eleven independent strings scattered
            /// through the class. Nothing here indexes them as a series, so code choosing one by
            /// number must switch over the property names itself.
            /// </summary>
            public string kdvdurumu9 { get; set; }
            public string kdvdurumu8 { get; set; }
            public string kdvtevkifatkodu { get; set; }
            public string avea_nmukodu { get; set; }
            public string kdvsatis { get; set; }
            public string kdvdurumu1 { get; set; }
            public string kdvdurumu3 { get; set; }
            public string kdvdurumu2 { get; set; }
            /// <summary>
            /// ozelkod1 to ozelkod11 each come in up to three forms: the plain value, the
            /// ozelkodNkodu value and the _key_sis_ozelkodN value. They are bound separately and
            /// are not cross-checked, so they can disagree.
            /// </summary>
            public string ozelkod10 { get; set; }
            public string ozelkod11 { get; set; }
            public string kdvdurumu7 { get; set; }
            public string rafomrubirimi { get; set; }
            public string menugrubuack { get; set; }
            public string marka { get; set; }
            public string _key_scf_marka { get; set; }
            public string b2c_yeniurun { get; set; }
            public string garantisuresiay { get; set; }
            public string durum { get; set; }
            public string depozito_kdvsatistoptan { get; set; }
            public string _key_web_b2c_magazalar { get; set; }
            public string b2c_description { get; set; }
            public string b2c_title { get; set; }
            public string ozelkod1kodu { get; set; }
            public string ikincibirimkey { get; set; }
            public string stokkartkodu { get; set; }
            /// <summary>
            /// Underscore-prefixed members such as _level1, _level2, _key, _serial, _cdate, _date,
            /// _user and _owner bind literally to keys with the leading underscore. FiyatListesi
            /// and BirimListesi use the same names in their own separate properties.
            /// </summary>
            public string _level2 { get; set; }
            /// <summary>
            /// b2c_depomiktari_list, b2c_depomiktari_listesi and b2c_depomiktari are three
            /// different keys and three strings. A list-like value sent for any of them is expected
            /// as text, not as a JSON array.
            /// </summary>
            public string b2c_depomiktari_list { get; set; }
            public string ozelliksayisi { get; set; }
            public string sip_bilgi { get; set; }
            public string urunagaci1 { get; set; }
            /// <summary>
            /// __dk__1 and the __dinamik__1 to __dinamik__4 members are used as they stand. Binding
            /// needs the payload key to match each name including every underscore, apart from
            /// letter case.
            /// </summary>
            public string __dk__1 { get; set; }
            public string gercek_stok_irs { get; set; }
            public string sip_alinan { get; set; }
            public string sontuketicifiyati { get; set; }
            public string dara { get; set; }
            public string b2c_kargoucretdurumu { get; set; }
            public string _key_sis_ulkeler_mensei { get; set; }
            public string stok_rez { get; set; }
            /// <summary>
            /// birimkeyleri and birimisimleri hold text and are not cross-checked against
            /// birim_listesi, so the three can describe units differently.
            /// </summary>
            public string birimkeyleri { get; set; }
            public string fiili_stok_irs { get; set; }
            public string sip_rez { get; set; }
            public string alternatif { get; set; }
            public string ozelkod8kodu { get; set; }
            public string kunyeno { get; set; }
            public string kodveaciklama { get; set; }
            public string alt_key_sis_depo { get; set; }
            public string urunozellikleri { get; set; }
            public string birimadi { get; set; }
            public string _key_sis_ozelkod10 { get; set; }
            public string _key_sis_ozelkod11 { get; set; }
            public string _serial { get; set; }
            public string ov_oran_satis { get; set; }
            public string bku_gonderim { get; set; }
            public string barkodu { get; set; }
            public string ov_kdv_oran_satis { get; set; }
            public string ozelkod4kodu { get; set; }
            public string fiyatbilgi { get; set; }
            public string ov_uygulama_satis { get; set; }
            public string anabarkod { get; set; }
            /// <summary>
            /// fiyat1 to fiyat10 and doviz1 to doviz10 are separate strings. Nothing in this class
            /// pairs fiyatN with dovizN, so a caller that treats them as matched must pick both by
            /// the same number itself.
            /// </summary>
            public string fiyat2 { get; set; }
            public string ikincibirimbarkodkey { get; set; }
            public string ozelkod2kodu { get; set; }
            public string fiyat7 { get; set; }
            public string fiyat6 { get; set; }
            public string mgt_product_id { get; set; }
            public string fiyat4 { get; set; }
            public string ucuncubirimkey { get; set; }
            public string fiyat10 { get; set; }
            public string b2c_durum { get; set; }
            public string ov_tutar_satis2 { get; set; }
            public string _key_scf_odeme_plani { get; set; }
            public string b2c_kargodurumu { get; set; }
            public string gtipno { get; set; }
            public string aveastokkodu { get; set; }
            public string kdvdurumu { get; set; }
            public string kdvdurumu5 { get; set; }
            public string depozito_key { get; set; }
            public string karyuzdesi { get; set; }
            public string yetkikodu { get; set; }
            public string verilensip_rez { get; set; }
            public string asgarimiktar_firma { get; set; }
            public string sayilanmiktar { get; set; }
            public string b2c__key_scf_stokkart_tavsiyeurunler { get; set; }
            public string b2b_depomiktari { get; set; }
            public string efaturavergimuafiyet { get; set; }
            public string ov_oran { get; set; }
            public string eksi_uretim { get; set; }
            public string b2c_keywords { get; set; }
            public string depozito_aciklama { get; set; }
            public string odemeplani { get; set; }
            public string ozelkod6 { get; set; }
            public string ekleyenkullaniciadi { get; set; }
            public string kdvsatistoptan { get; set; }
            public string recetesayisi { get; set; }
            public string depozitobilgi { get; set; }
            public string ozelkod7 { get; set; }
            public string ozelkod4 { get; set; }
            /// <summary>
            /// _key is the string identifier that the other _key_ members sit alongside. It is
            /// never converted here, so comparisons against it are text comparisons.
            /// </summary>
            public string _key { get; set; }
            public string ekalan10 { get; set; }
            public string kdvdurumubilgi { get; set; }
            public string gercek_stok_fat { get; set; }
            public string alt_aciklama1 { get; set; }
            public string alt_aciklama2 { get; set; }
            public string alt_aciklama3 { get; set; }
            public string sonalisfiyati_kdvistisnasi { get; set; }
            public string magazaurungrubuack { get; set; }
            public string depozito_kdvsatis { get; set; }
            public string karebarkod { get; set; }
            public string ov_kdv_tutar_satis { get; set; }
            public string ozelkod1 { get; set; }
            public string resimsayisi { get; set; }
            public string terazidenoku { get; set; }
            public string alt_key_sis_sube { get; set; }
            public string anabirimkey { get; set; }
            public string ov_tutar { get; set; }
            public string b2c_urundetay { get; set; }
            public string malsahibivkntckn { get; set; }
            public string b2c_kargoucreti { get; set; }
            public string kdvdurumu4 { get; set; }
            public string fiyat9 { get; set; }
            public string ozelkod3kodu { get; set; }
            public string b2c_kargobedava { get; set; }
            public string _key_sis_resim { get; set; }
            public string fiyat8 { get; set; }
            public string depozito_kod { get; set; }
            public string ov_tutar2 { get; set; }
            public string asorti { get; set; }
            public string urunagaclari { get; set; }
            public string arti_uretim { get; set; }
            public string ozelkod9kodu { get; set; }
            public string firmaadi { get; set; }
            public string barkodterazidenoku { get; set; }
            public string b2b_gonder { get; set; }
            public string barkodkey { get; set; }
            public string malsahibiadi { get; set; }
            public string fiyat3 { get; set; }
            public string is_aws { get; set; }
            public string _date { get; set; }
            public string menseiulkeadi { get; set; }
            public string aws_url { get; set; }
            public string fiyat1 { get; set; }
            public string fiyatkartsayisi { get; set; }
            public string rafyeritakibi { get; set; }
            public string b2bgoster { get; set; }
            public string alinansip_rez { get; set; }
            public string kdvdurumu6 { get; set; }
            public string fiili_stok { get; set; }
            public string birimmiktar { get; set; }
            public string kdvdurumu10 { get; set; }
            public string b2c_depomiktari { get; set; }
            public string aws_info { get; set; }
            public string ekalan9 { get; set; }
            public string fiyat5 { get; set; }
            public string ekalan5 { get; set; }
            public string b2c_gonder { get; set; }
            public string ekalan7 { get; set; }
            public string ekalan6 { get; set; }
            public string ekalan1 { get; set; }
            public string ekalan3 { get; set; }
            public string ekalan2 { get; set; }
            public string ov_uygulama { get; set; }
            public string _key_scf_rafyerleri { get; set; }
            /// <summary>
            /// This is the only non-string member in Result and expects a JSON array of arrays.
            /// Under Json.NET defaults, primitive entries become boxed CLR values and nested
            /// objects or arrays become JObject or JArray. For example, [["ad",3]] yields an inner
            /// list holding the string "ad" and the long 3. Date-like strings may be turned into
            /// DateTime by default date parsing, so check each element's type before casting.
            /// </summary>
            public List<List<object>> birim_listesi { get; set; }
            public string alt_miktar { get; set; }
            public string _key_scf_karebarkod { get; set; }
            public string eksi_malfis { get; set; }
            public string _key_scf_magaza_urun_grubu { get; set; }
            public string b2c_indirimorani { get; set; }
            public string ublozelvergikodu2 { get; set; }
            public string ublozelvergikodu1 { get; set; }
            public string minsiparismiktari { get; set; }
            public string ozelkod8 { get; set; }
            public string kdvalis { get; set; }
            public string mgt_attrset_name { get; set; }
            public string rafyerleri { get; set; }
            public string b2c_kargosabitstoksayisi { get; set; }
            public string ozelkod5 { get; set; }
            public string ozelkod2 { get; set; }
            public string ozelkod3 { get; set; }
            public string ov_kdv_oran { get; set; }
            public string ekalan4 { get; set; }
            public string azamimiktar_firma { get; set; }
            public string _key_sis_ozelkod8 { get; set; }
            public string _key_sis_ozelkod9 { get; set; }
            public string _key_sis_ozelkod6 { get; set; }
            public string _key_sis_ozelkod7 { get; set; }
            public string _key_sis_ozelkod4 { get; set; }
            public string _key_sis_ozelkod5 { get; set; }
            public string _key_sis_ozelkod2 { get; set; }
            public string _key_sis_ozelkod3 { get; set; }
            public string _key_sis_ozelkod1 { get; set; }
            public string _key_scf_stokkart_depozito { get; set; }
            public string seriuretim { get; set; }
            public string _level1 { get; set; }
            public string eksimiktarkontrolu { get; set; }
            public string _cdate { get; set; }
            public string _key_sis_seviyekodu { get; set; }
            public string mgt_songonderimtarihsaat { get; set; }
            public string birimisimleri { get; set; }
            public string cpano { get; set; }
            public string ozelkod9 { get; set; }
            public string doviz4 { get; set; }
            public string doviz5 { get; set; }
            public string doviz6 { get; set; }
            public string doviz7 { get; set; }
            public string _key_scf_urun_ozellik { get; set; }
            public string doviz1 { get; set; }
            public string doviz2 { get; set; }
            public string kdviade { get; set; }
            public string ekalantum { get; set; }
            public string ozelkod7kodu { get; set; }
            public string sip_verilen { get; set; }
            public string seriprefix { get; set; }
            public string doviz9 { get; set; }
            public string note { get; set; }
            public string doviz10 { get; set; }
            public string ozelkod11kodu { get; set; }
            public string alt_birim { get; set; }
            public string b2c_stoktteslimdurumu { get; set; }
            public string ozelkod10kodu { get; set; }
            public string ozelkod6kodu { get; set; }
            public string aciklama { get; set; }
            public string sayimfark { get; set; }
            public string anabirimdesi { get; set; }
            public string ov_tutar_satis { get; set; }
            public string ozelalanf { get; set; }
            public string _key_rst_menugrubu { get; set; }
            public string depozito_anabirimkey { get; set; }
            public string arti_malfis { get; set; }
            public string tedariksuresi { get; set; }
            public string b2c_maksimumtaksitsayisi { get; set; }
            /// <summary>
            /// The __dinamik__ members stay strings whatever their content, so a JSON object sent
            /// here would fail to bind under Json.NET's default reader rather than being stored.
            /// </summary>
            public string __dinamik__1 { get; set; }
            public string ucuncubirimbarkodkey { get; set; }
            public string __dinamik__4 { get; set; }
            public string yiyecekicecek { get; set; }
            public string _user { get; set; }
            public string ozelkod5kodu { get; set; }
            public string azamimiktar { get; set; }
            public string __dinamik__3 { get; set; }
            public string __dinamik__2 { get; set; }
            public string rafyeri { get; set; }
            public string doviz3 { get; set; }
            /// <summary>
            /// b2c_depomiktari_listesi is distinct from b2c_depomiktari_list, as described above.
            /// </summary>
            public string b2c_depomiktari_listesi { get; set; }
            public string uretimmiktar { get; set; }
            public string images_count { get; set; }
            public string ozelmatrah { get; set; }
            public string _owner { get; set; }
            public string _key_tedarikciler { get; set; }
            public string asgarimiktar { get; set; }
            public string rafomru { get; set; }
            public string gercek_stok { get; set; }
            /// <summary>
            /// ekalan8 belongs to the ekalan1 to ekalan10 series, which is spread across the class
            /// in no particular order. Binding by name makes that order irrelevant.
            /// </summary>
            public string ekalan8 { get; set; }
        }

        /// <summary>
        /// Envelope for price rows. It has the same msg, code and result shape as the other two
        /// envelopes, with the same null-versus-empty handling of result.
        /// </summary>
        public class FiyatListeleSonuc
        {
            public string msg { get; set; }
            public string code { get; set; }
            public List<FiyatListesi> result { get; set; }
        }
        public partial class FiyatListesi
        {
            /// <summary>
            /// Row type for FiyatListeleSonuc. Every member is a string, including values such as
            /// birimfiyat, birimfiyatindirimli, hesaplananfiyat, fiyatyuzde and kdv, so arithmetic
            /// on a price row starts with parsing these texts.
            /// </summary>
            public string doviz { get; set; }
            public string kullaniciadi { get; set; }
            public string kartmarkasi { get; set; }
            public string _key_sis_ozelkod1_kart { get; set; }
            public string fiyatkartkodu { get; set; }
            /// <summary>
            /// The _key_sis_ozelkodN members come in _kart and _cari forms, each with an _array
            /// variant. Despite the name, an _array property is typed string, so a JSON array sent
            /// for it makes Json.NET's default reader throw instead of flattening the array.
            /// </summary>
            public string _key_sis_ozelkod8_kart_array { get; set; }
            public string ozelkod1cari { get; set; }
            public string aciklama { get; set; }
            public string _key_scf_carikart { get; set; }
            public string _key_scf_marka_kart_array { get; set; }
            public string _key_sis_ozelkod9_cari { get; set; }
            /// <summary>
            /// indirim2 to indirim5 are separate strings. No discount is applied to birimfiyat
            /// inside this class, so any chained calculation must be done by the caller.
            /// </summary>
            public string indirim2 { get; set; }
            public string indirim3 { get; set; }
            public string _key_web_b2c_magazalar { get; set; }
            public string indirim5 { get; set; }
            public string _level2 { get; set; }
            public string _level1 { get; set; }
            public string ilerlemedurumu { get; set; }
            public string _key_sis_ozelkod4_kart { get; set; }
            public string _key_sis_ozelkod5_cari_array { get; set; }
            public string _key_sis_ozelkod1_cari { get; set; }
            public string _key_sis_ozelkod11_cari_array { get; set; }
            public string _key_crm_kampanya_tanitimtipi { get; set; }
            public string magazaadlari { get; set; }
            public string _key_sis_ozelkod1_kart_array { get; set; }
            public string siffiyatdegistir { get; set; }
            public string hesaplananfiyatfarkyuzde { get; set; }
            public string _serial { get; set; }
            public string _key_sis_ozelkod9_kart { get; set; }
            public string turuuzun { get; set; }
            public string _key_sis_ozelkod11_kart { get; set; }
            public string kartaciklama { get; set; }
            public string b2c_durum { get; set; }
            public string kdv { get; set; }
            public string _key_scf_odeme_plani { get; set; }
            public string carikodu { get; set; }
            public string tipi { get; set; }
            public string _key_scf_marka_kart { get; set; }
            public string _key_sis_ozelkod3_cari { get; set; }
            public string birimfiyat { get; set; }
            /// <summary>
            /// bitsaat, bassaat and bastarih are independent strings with no format enforced. Range
            /// checks against a current time need the caller to parse and combine them.
            /// </summary>
            public string bitsaat { get; set; }
            public string yetkikodu { get; set; }
            public string _key_sis_ozelkod1_cari_array { get; set; }
            public string _key_scf_kart { get; set; }
            public string _key_sis_ozelkod2_cari_array { get; set; }
            public string _key_sis_ozelkod10_kart_array { get; set; }
            public string _key_scf_fiyatgrup { get; set; }
            public string _key_scf_carikart_array { get; set; }
            public string fiyatartieksi { get; set; }
            public string _key_sis_ozelkod3_kart_array { get; set; }
            public string _key_scf_kalem_birimleri { get; set; }
            public string _key_sis_sube { get; set; }
            public string fisturleri { get; set; }
            public string _key_sis_ozelkod6_kart { get; set; }
            public string ekleyenkullaniciadi { get; set; }
            public string fiyatturu { get; set; }
            /// <summary>
            /// oncelik arrives as text, so ordering rows by it needs a numeric parse. A plain
            /// string sort would put "10" before "9".
            /// </summary>
            public string oncelik { get; set; }
            public string _key_scf_kampanya { get; set; }
            public string _key_sis_ozelkod3_cari_array { get; set; }
            public string _key { get; set; }
            public string kartkodu { get; set; }
            public string turu { get; set; }
            public string _key_sis_ozelkod4_cari { get; set; }
            public string _cdate { get; set; }
            public string scf_fiyatgrup_kodu { get; set; }
            public string _key_sis_ozelkod10_kart { get; set; }
            public string _user { get; set; }
            public string _key_sis_ozelkod4_kart_array { get; set; }
            public string _key_sis_ozelkod9_cari_array { get; set; }
            public string hesaplananfiyat { get; set; }
            public string _key_sis_ozelkod5_kart_array { get; set; }
            public string birimfiyatindirimli { get; set; }
            public string _key_sis_ozelkod8_kart { get; set; }
            public string ozellikkeys { get; set; }
            public string _key_sis_ozelkod6_cari_array { get; set; }
            public string _key_sis_doviz { get; set; }
            public string _key_scf_kart_onkosul { get; set; }
            public string _key_sis_ozelkod9_kart_array { get; set; }
            public string _key_sis_ozelkod11_kart_array { get; set; }
            public string _key_sis_ozelkod8_cari_array { get; set; }
            public string indirim4 { get; set; }
            public string _key_sis_ozelkod7_kart { get; set; }
            public string kartbilgi { get; set; }
            public string kartgrupkodu { get; set; }
            public string _key_sis_ozelkod3_kart { get; set; }
            public string _key_sis_ozelkod2_kart_array { get; set; }
            public string indirimifiyattandus { get; set; }
            public string _key_sis_ozelkod7_cari { get; set; }
            public string cariunvan { get; set; }
            public string _key_crm_gruplar { get; set; }
            public string _key_sis_ozelkod6_cari { get; set; }
            public string _key_sis_ozelkod5_cari { get; set; }
            public string carituru { get; set; }
            public string beklenenbasvuru { get; set; }
            public string gercekmaliyet { get; set; }
            public string kartozelkodu { get; set; }
            public string _key_sis_ozelkod10_cari { get; set; }
            public string bastarih { get; set; }
            public string ozelkod2cari { get; set; }
            public string _key_sis_seviyekodu { get; set; }
            public string _key_sis_ozelkod7_kart_array { get; set; }
            public string beklenengelir { get; set; }
            public string birimkodu { get; set; }
            public string note { get; set; }
            public string _key_sis_ozelkod10_cari_array { get; set; }
            public string subeadi { get; set; }
            public string butcelenenmaliyet { get; set; }
            public string _key_sis_ozelkod2_cari { get; set; }
            public string _key_sis_ozelkod8_cari { get; set; }
            public string tanimlifiyat { get; set; }
            public string bilgilendirmesayisi { get; set; }
            public string _key_sis_ozelkod6_kart_array { get; set; }
            public string scf_kampanya_kodu { get; set; }
            public string _key_sis_ozelkod4_cari_array { get; set; }
            public string _date { get; set; }
            /// <summary>
            /// kosulformul is stored as plain text and is not evaluated or validated by this class.
            /// </summary>
            public string kosulformul { get; set; }
            public string bassaat { get; set; }
            public string fiyatyuzde { get; set; }
            public string _key_sis_ozelkod2_kart { get; set; }
            public string _key_scf_malzeme_baglantisi { get; set; }
        }
        /// <summary>
        /// Second request wrapper. It carries the same ScfKartListele type as StokListele but
        /// writes it under the key sis_stok_birim_listesi_listele. Picking the wrapper is what
        /// selects the outer key.
        /// </summary>
        public class BirimListele
        {
            public ScfKartListele sis_stok_birim_listesi_listele { get; set; }
        }
        /// <summary>
        /// Unit row used as the element of BirimListesiSonuc.result. Its underscore-prefixed
        /// members mirror those of Result and FiyatListesi, but are separate properties bound by
        /// the same names.
        /// </summary>
        public class BirimListesi
        {
            public string _cdate { get; set; }
            public string _date { get; set; }
            public string _key { get; set; }
            public string _level1 { get; set; }
            public string _level2 { get; set; }
            public string _owner { get; set; }
            public string _serial { get; set; }
            public string _user { get; set; }
            public string birimadi { get; set; }
            public string birimkod { get; set; }
            /// <summary>
            /// efaturabirimkodu is bound separately from birimkod and birimadi, so a row can carry
            /// any combination of the three, and any one of them can be null.
            /// </summary>
            public string efaturabirimkodu { get; set; }
        }
    }
}
