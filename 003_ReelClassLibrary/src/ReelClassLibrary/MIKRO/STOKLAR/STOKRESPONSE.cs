/*
 * Adds flat, attribute-free properties to STOKGETIRDONUS, so serializers and binders match them by
 * property name alone. Each sto_ property that also appears in this library's STOKLAR table class
 * has the same name and type there, so values copy across without conversion. BirimFiyat, DovizNo,
 * FiyatListeNo and ProjeKodu carry no sto_ prefix.
 */
namespace ReelClassLibrary.MIKRO.STOKLAR
{
    /// <summary>
    /// Full stock card for a document line: the lookup result with the card fields, the price
    /// found for the customer and warehouse, and the project code.
    /// </summary>
    public class STOKRESPONSE : STOKGETIRDONUS
    {
        public string sto_kisa_ismi { get; set; }
        public string sto_yabanci_isim { get; set; }
        public string sto_sat_cari_kod { get; set; }
        public byte sto_cins { get; set; }
        /// <summary>
        /// This property is byte while DovizNo below is int. Putting DovizNo here needs an explicit
        /// cast, and a value above 255 does not fit.
        /// </summary>
        public byte sto_doviz_cinsi { get; set; }
        public string sto_birim1_ad { get; set; }
        public string sto_birim2_ad { get; set; }
        public string sto_birim3_ad { get; set; }
        public string sto_birim4_ad { get; set; }
        public decimal sto_karorani { get; set; }
        public decimal sto_min_stok { get; set; }
        public decimal sto_siparis_stok { get; set; }
        public decimal sto_max_stok { get; set; }
        public byte sto_ver_sip_birim { get; set; }
        public byte sto_al_sip_birim { get; set; }
        public int sto_siparis_sure { get; set; }
        public byte sto_perakende_vergi { get; set; }
        public byte sto_toptan_vergi { get; set; }
        public byte sto_elk_etk_tipi { get; set; }
        public byte sto_raf_etiketli { get; set; }
        public byte sto_etiket_bas { get; set; }
        public int sto_alt_grup_no { get; set; }
        public string sto_kategori_kodu { get; set; }
        public string sto_urun_sorkod { get; set; }
        public string sto_altgrup_kod { get; set; }
        public string sto_anagrup_kod { get; set; }
        public string sto_uretici_kodu { get; set; }
        public string sto_sektor_kodu { get; set; }
        public string sto_reyon_kodu { get; set; }
        public string sto_muhgrup_kodu { get; set; }
        public string sto_ambalaj_kodu { get; set; }
        public string sto_marka_kodu { get; set; }
        public string sto_beden_kodu { get; set; }
        public string sto_renk_kodu { get; set; }
        public string sto_model_kodu { get; set; }
        public string sto_sezon_kodu { get; set; }
        public string sto_hammadde_kodu { get; set; }
        public string sto_prim_kodu { get; set; }
        public string sto_kalkon_kodu { get; set; }
        public string sto_paket_kodu { get; set; }
        /// <summary>
        /// byte, while STDetayTakip in ORTAK.ENUM is an int enum running from 0 to 3, so comparing
        /// the two needs a cast.
        /// </summary>
        public byte sto_detay_takip { get; set; }
        public string sto_pozisyonbayrak_kodu { get; set; }
        /// <summary>
        /// decimal, so the price keeps its decimal digits exactly.
        /// </summary>
        public decimal BirimFiyat { get; set; }
        public int DovizNo { get; set; }
        public int FiyatListeNo { get; set; }
        public string ProjeKodu { get; set; }
    }
}
