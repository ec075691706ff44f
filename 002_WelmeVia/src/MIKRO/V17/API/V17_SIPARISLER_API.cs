/*
 * Carries one record for JSON exchange through Newtonsoft.Json. Unlike the V15 classes it has no
 * base class and no Description tags, and most value properties are Nullable, so an absent value
 * stays null instead of turning into 0 or false. The three JsonProperty attributes repeat the
 * names of the properties they sit on, so with default settings every property goes out under its
 * own name.
 */
using Newtonsoft.Json;
using System;

namespace WelmeVia.MIKRO.V17.API
{
    public class V17_SIPARISLER_API
    {
        [JsonProperty("KayitTipi")]
        public int KayitTipi { get; set; }
        /// <summary>
        /// The initializer runs in the constructor, which Newtonsoft calls before filling
        /// properties, so JSON without TabloNo leaves 21 and JSON with it overwrites; KayitTipi has
        /// no initializer and starts at 0.
        /// </summary>
        [JsonProperty("TabloNo")]
        public int TabloNo { get; set; } = 21;
        /// <summary>
        /// A plain string, so nothing checks that it holds a GUID.
        /// </summary>
        public string sip_Guid { get; set; }
        public string sip_special1 { get; set; }
        public string sip_special2 { get; set; }
        public string sip_special3 { get; set; }
        [JsonProperty("sip_firmano")]
        public Nullable<int> sip_firmano { get; set; }
        public Nullable<int> sip_subeno { get; set; }
        public Nullable<DateTime> sip_tarih { get; set; }
        public Nullable<DateTime> sip_teslim_tarih { get; set; }
        public Nullable<int> sip_tip { get; set; }
        public Nullable<int> sip_cins { get; set; }
        public string sip_evrakno_seri { get; set; }
        public Nullable<int> sip_evrakno_sira { get; set; }
        public Nullable<int> sip_satirno { get; set; }
        public string sip_belgeno { get; set; }
        public Nullable<DateTime> sip_belge_tarih { get; set; }
        public string sip_satici_kod { get; set; }
        public string sip_musteri_kod { get; set; }
        public string sip_stok_kod { get; set; }
        /// <summary>
        /// sip_b_fiyat, sip_miktar and sip_tutar are independent; tutar is not computed from the
        /// other two.
        /// </summary>
        public Nullable<decimal> sip_b_fiyat { get; set; }

        public Nullable<decimal> sip_miktar { get; set; }
        public Nullable<int> sip_birim_pntr { get; set; }
        public Nullable<decimal> sip_teslim_miktar { get; set; }
        public Nullable<decimal> sip_tutar { get; set; }
        public Nullable<int> sip_vergi_pntr { get; set; }
        public Nullable<decimal> sip_vergi { get; set; }
        public Nullable<int> sip_adresno { get; set; }
        public string sip_teslimturu { get; set; }
        public Nullable<int> sip_harekettipi { get; set; }
        public Nullable<int> sip_opno { get; set; }
        public string sip_aciklama { get; set; }
        public string sip_aciklama2 { get; set; }
        public Nullable<int> sip_depono { get; set; }
        public Nullable<int> sip_OnaylayanKulNo { get; set; }
        public string sip_cari_sormerk { get; set; }
        public string sip_stok_sormerk { get; set; }
        public Nullable<int> sip_doviz_cinsi { get; set; }
        public Nullable<decimal> sip_doviz_kuru { get; set; }
        public Nullable<decimal> sip_alt_doviz_kuru { get; set; }
        public Nullable<bool> sip_cagrilabilir_fl { get; set; }
        /// <summary>
        /// These ten are Nullable&lt;int&gt;, while sip_iskonto_1 to _6 below are
        /// Nullable&lt;decimal&gt;; the two iskonto sets differ in name only by an underscore, so a
        /// slip in the name lands a value in the other set with another type.
        /// </summary>
        public Nullable<int> sip_iskonto1 { get; set; }
        public Nullable<int> sip_iskonto2 { get; set; }
        public Nullable<int> sip_iskonto3 { get; set; }
        public Nullable<int> sip_iskonto4 { get; set; }
        public Nullable<int> sip_iskonto5 { get; set; }
        public Nullable<int> sip_iskonto6 { get; set; }
        public Nullable<int> sip_masraf1 { get; set; }
        public Nullable<int> sip_masraf2 { get; set; }
        public Nullable<int> sip_masraf3 { get; set; }
        public Nullable<int> sip_masraf4 { get; set; }
        public string sip_projekodu { get; set; }
        public Nullable<int> sip_fiyat_liste_no { get; set; }
        public Nullable<decimal> sip_iskonto_1 { get; set; }
        public Nullable<decimal> sip_iskonto_2 { get; set; }
        public Nullable<decimal> sip_iskonto_3 { get; set; }
        public Nullable<decimal> sip_iskonto_4 { get; set; }
        public Nullable<decimal> sip_iskonto_5 { get; set; }
        public Nullable<decimal> sip_iskonto_6 { get; set; }
        /// <summary>
        /// Plain bool, not Nullable: false unless set, and written to JSON even when false under
        /// Newtonsoft's default settings.
        /// </summary>
        public bool sip_vergisiz_fl { get; set; }
        public bool sip_OtvVergisiz_Fl { get; set; }
    }
}
