/*
 * One settable auto-property per column, with no attributes, defaults or checks, so binding works
 * by property name alone. CariUnvan is rebuilt from cari_unvan1 and cari_unvan2 on every read and
 * has no setter, so binders can read it but never fill it. C# string + treats a null operand as
 * empty. With cari_unvan1 "ABC" and cari_unvan2 null, CariUnvan is "ABC " with a trailing space;
 * with both null it is a single space.
 */
using System;

namespace ReelClassLibrary.MIKRO.Tables
{
    /// <summary>
    /// Row of the ERP's current account table (CARI_HESAPLAR) as the screens and the API carry it;
    /// each property name is the column name.
    /// </summary>
    public class CARI_HESAPLAR
    {
        /// <summary>
        /// The account's full title: both title columns joined by a space, as the documents print it.
        /// </summary>
        public string CariUnvan => cari_unvan1 + " " + cari_unvan2;
        /// <summary>
        /// cari_kilitli and cari_cari_kilitli_flg further down are two separate bools, and the
        /// class sets neither from the other.
        /// </summary>
        public bool cari_kilitli { get; set; }
        public string cari_special1 { get; set; }
        public string cari_special2 { get; set; }
        public string cari_special3 { get; set; }
        public string cari_kod { get; set; }
        public string cari_unvan1 { get; set; }
        public string cari_unvan2 { get; set; }
        public byte cari_hareket_tipi { get; set; }
        public byte cari_baglanti_tipi { get; set; }
        public byte cari_stok_alim_cinsi { get; set; }
        public byte cari_stok_satim_cinsi { get; set; }
        /// <summary>
        /// The account codes, currency kinds and decimal vade_fark_yuz values each come in three
        /// parallel properties: unsuffixed, 1 and 2. Nothing here keeps the three sets in step.
        /// </summary>
        public string cari_muh_kod { get; set; }
        public string cari_muh_kod1 { get; set; }
        public string cari_muh_kod2 { get; set; }
        public byte cari_doviz_cinsi { get; set; }
        public byte cari_doviz_cinsi1 { get; set; }
        public byte cari_doviz_cinsi2 { get; set; }
        public decimal cari_vade_fark_yuz { get; set; }
        public decimal cari_vade_fark_yuz1 { get; set; }
        public decimal cari_vade_fark_yuz2 { get; set; }
        public byte cari_KurHesapSekli { get; set; }
        public string cari_vdaire_adi { get; set; }
        public string cari_vdaire_no { get; set; }
        public string cari_sicil_no { get; set; }
        public string cari_VergiKimlikNo { get; set; }
        public int cari_satis_fk { get; set; }
        public byte cari_odeme_cinsi { get; set; }
        /// <summary>
        /// cari_odeme_gunu is byte while cari_opsiyon_gun is int. The first holds 0 to 255; the
        /// second holds the full int range.
        /// </summary>
        public byte cari_odeme_gunu { get; set; }
        public int cari_odemeplan_no { get; set; }
        public int cari_opsiyon_gun { get; set; }
        public byte cari_cariodemetercihi { get; set; }
        /// <summary>
        /// Both are int, the same type as adr_adres_no in CARI_HESAP_ADRESLERI, so they compare
        /// with it without conversion.
        /// </summary>
        public int cari_fatura_adres_no { get; set; }
        public int cari_sevk_adres_no { get; set; }
        /// <summary>
        /// The ten bank sets, numbered 1 to 10 with five strings each, are separate properties
        /// rather than a collection. Code that picks a set by its number has to name each property
        /// or go through reflection.
        /// </summary>
        public string cari_banka_tcmb_kod1 { get; set; }
        public string cari_banka_tcmb_subekod1 { get; set; }
        public string cari_banka_tcmb_ilkod1 { get; set; }
        public string cari_banka_hesapno1 { get; set; }
        public string cari_banka_swiftkodu1 { get; set; }
        public string cari_banka_tcmb_kod2 { get; set; }
        public string cari_banka_tcmb_subekod2 { get; set; }
        public string cari_banka_tcmb_ilkod2 { get; set; }
        public string cari_banka_hesapno2 { get; set; }
        public string cari_banka_swiftkodu2 { get; set; }
        public string cari_banka_tcmb_kod3 { get; set; }
        public string cari_banka_tcmb_subekod3 { get; set; }
        public string cari_banka_tcmb_ilkod3 { get; set; }
        public string cari_banka_hesapno3 { get; set; }
        public string cari_banka_swiftkodu3 { get; set; }
        public string cari_banka_tcmb_kod4 { get; set; }
        public string cari_banka_tcmb_subekod4 { get; set; }
        public string cari_banka_tcmb_ilkod4 { get; set; }
        public string cari_banka_hesapno4 { get; set; }
        public string cari_banka_swiftkodu4 { get; set; }
        public string cari_banka_tcmb_kod5 { get; set; }
        public string cari_banka_tcmb_subekod5 { get; set; }
        public string cari_banka_tcmb_ilkod5 { get; set; }
        public string cari_banka_hesapno5 { get; set; }
        public string cari_banka_swiftkodu5 { get; set; }
        public string cari_banka_tcmb_kod6 { get; set; }
        public string cari_banka_tcmb_subekod6 { get; set; }
        public string cari_banka_tcmb_ilkod6 { get; set; }
        public string cari_banka_hesapno6 { get; set; }
        public string cari_banka_swiftkodu6 { get; set; }
        public string cari_banka_tcmb_kod7 { get; set; }
        public string cari_banka_tcmb_subekod7 { get; set; }
        public string cari_banka_tcmb_ilkod7 { get; set; }
        public string cari_banka_hesapno7 { get; set; }
        public string cari_banka_swiftkodu7 { get; set; }
        public string cari_banka_tcmb_kod8 { get; set; }
        public string cari_banka_tcmb_subekod8 { get; set; }
        public string cari_banka_tcmb_ilkod8 { get; set; }
        public string cari_banka_hesapno8 { get; set; }
        public string cari_banka_swiftkodu8 { get; set; }
        public string cari_banka_tcmb_kod9 { get; set; }
        public string cari_banka_tcmb_subekod9 { get; set; }
        public string cari_banka_tcmb_ilkod9 { get; set; }
        public string cari_banka_hesapno9 { get; set; }
        public string cari_banka_swiftkodu9 { get; set; }
        public string cari_banka_tcmb_kod10 { get; set; }
        public string cari_banka_tcmb_subekod10 { get; set; }
        public string cari_banka_tcmb_ilkod10 { get; set; }
        public string cari_banka_hesapno10 { get; set; }
        public string cari_banka_swiftkodu10 { get; set; }
        public byte cari_EftHesapNum { get; set; }
        public string cari_Ana_cari_kodu { get; set; }
        public string cari_satis_isk_kod { get; set; }
        public string cari_sektor_kodu { get; set; }
        public string cari_bolge_kodu { get; set; }
        public string cari_grup_kodu { get; set; }
        public string cari_temsilci_kodu { get; set; }
        public string cari_muhartikeli { get; set; }
        public bool cari_firma_acik_kapal { get; set; }
        public bool cari_BUV_tabi_fl { get; set; }
        public bool cari_cari_kilitli_flg { get; set; }
        public bool cari_etiket_bas_fl { get; set; }
        public bool cari_Detay_incele_flg { get; set; }
        public bool cari_efatura_fl { get; set; }
        public decimal cari_POS_ongpesyuzde { get; set; }
        public decimal cari_POS_ongtaksayi { get; set; }
        public decimal cari_POS_ongIskOran { get; set; }
        /// <summary>
        /// DateTime is not nullable, so if the column holds NULL the reader has to choose a value
        /// for it. default(DateTime) is earlier than the SQL datetime type accepts.
        /// </summary>
        public DateTime cari_kaydagiristarihi { get; set; }
        public decimal cari_KabEdFCekTutar { get; set; }
        public byte cari_hal_caritip { get; set; }
        public decimal cari_HalKomYuzdesi { get; set; }
        public int cari_TeslimSuresi { get; set; }
        /// <summary>
        /// cari_wwwadresi, cari_EMail and cari_CepTel are plain strings; no format is checked here.
        /// </summary>
        public string cari_wwwadresi { get; set; }
        public string cari_EMail { get; set; }
        public string cari_CepTel { get; set; }
        public int cari_VarsayilanGirisDepo { get; set; }
        public int cari_VarsayilanCikisDepo { get; set; }
        public bool cari_Portal_Enabled { get; set; }
        public string cari_Portal_PW { get; set; }
        public int cari_BagliOrtaklisa_Firma { get; set; }
        public string cari_kampanyakodu { get; set; }
        /// <summary>
        /// Six independent flags, an a_ and a b_ variant each for bakiye, irsbakiye and sipbakiye;
        /// the class ties none of them to another.
        /// </summary>
        public bool cari_b_bakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_a_bakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_b_irsbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_a_irsbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_b_sipbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_a_sipbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_eirsaliye_fl { get; set; }
    }
}
