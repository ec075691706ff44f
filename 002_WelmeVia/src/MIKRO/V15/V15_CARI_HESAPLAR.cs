/*
 * Declares the version 15 row shape of the CARI_HESAPLAR table as one auto-property per column,
 * with no behaviour beyond a constructor that runs MIKROBASE's. Each Description string gives a
 * SQL type, followed by a dash and a character length for nvarchar columns. cari_RECno is the one
 * column whose type carries a star. Many columns come in families that share a stem and differ
 * only by a suffix, such as the base/1/2 accounting codes and the ten numbered bank slots.
 * Reading, writing and the use of the Description text happen in MIKROBASE and its callers, not
 * here.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Row of the CARI_HESAPLAR table in ERP version 15: the record-number columns of versions 14 and 15 and
    /// the data columns of the Ortak CARI_HESAPLAR class, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V15_CARI_HESAPLAR : MIKROBASE
    {
        /// <summary>
        /// Sets no columns, so each property starts at its type default: null for strings, 0 for
        /// ints, bytes and decimals, false for bits, and DateTime.MinValue for dates.
        /// </summary>
        public V15_CARI_HESAPLAR() : base()
        {
        }

        /// <summary>
        /// The star after int marks cari_RECno as the key, matching the marker on san_Guid in
        /// STOK_ANA_GRUPLARI. Here the key is an int record number, whereas
        /// V16_CARI_PERSONEL_TANIMLARI uses a Guid.
        /// </summary>
        [Description("int*")]
        public int cari_RECno { get; set; }

        /// <summary>
        /// cari_RECid_DBCno and cari_RECid_RECno form an int pair next to the key.
        /// V16_CARI_PERSONEL_TANIMLARI has a lone cari_per_DBCno and no RECid pair, so when columns
        /// are copied by name between versions, this pair has no counterpart there.
        /// </summary>
        [Description("int")]
        public int cari_RECid_DBCno { get; set; }

        [Description("int")]
        public int cari_RECid_RECno { get; set; }

        [Description("int")]
        public int cari_SpecRECno { get; set; }

        /// <summary>
        /// cari_iptal, cari_hidden, cari_kilitli and cari_degisti are bit columns held as bool. A
        /// fresh instance reads all four as false until they are set.
        /// </summary>
        [Description("bit")]
        public bool cari_iptal { get; set; }

        [Description("int")]
        public int cari_fileid { get; set; }

        [Description("bit")]
        public bool cari_hidden { get; set; }

        [Description("bit")]
        public bool cari_kilitli { get; set; }

        [Description("bit")]
        public bool cari_degisti { get; set; }

        [Description("int")]
        public int cari_checksum { get; set; }

        [Description("int")]
        public int cari_create_user { get; set; }

        /// <summary>
        /// SQL Server's datetime type begins many centuries after DateTime.MinValue. A
        /// cari_create_date that was never assigned therefore holds a value that this column type
        /// cannot store, and the same holds for every datetime column in this class.
        /// </summary>
        [Description("datetime")]
        public System.DateTime cari_create_date { get; set; }

        [Description("int")]
        public int cari_lastup_user { get; set; }

        [Description("datetime")]
        public System.DateTime cari_lastup_date { get; set; }

        /// <summary>
        /// Three nvarchar-4 columns, cari_special1 to cari_special3, close the block of shared
        /// record columns. A five-character value is one character too long for any of them.
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_special1 { get; set; }

        [Description("nvarchar-4")]
        public string cari_special2 { get; set; }

        [Description("nvarchar-4")]
        public string cari_special3 { get; set; }

        /// <summary>
        /// cari_kod has the same 25-character width as cari_Ana_cari_kodu,
        /// cari_tasiyicifirma_cari_kodu and mcod_carikodu in V15_MULTIKOD_TANIMLARI, so a value
        /// that fits one fits the others.
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_kod { get; set; }

        [Description("nvarchar-127")]
        public string cari_unvan1 { get; set; }

        [Description("nvarchar-127")]
        public string cari_unvan2 { get; set; }

        /// <summary>
        /// tinyint maps to byte, which covers exactly the column's range of 0 to 255, so a value
        /// held in one of these properties always fits the column. Casting a larger int without a
        /// check wraps it instead: (byte)300 gives 44.
        /// </summary>
        [Description("tinyint")]
        public byte cari_hareket_tipi { get; set; }

        [Description("tinyint")]
        public byte cari_baglanti_tipi { get; set; }

        [Description("tinyint")]
        public byte cari_stok_alim_cinsi { get; set; }

        [Description("tinyint")]
        public byte cari_stok_satim_cinsi { get; set; }

        /// <summary>
        /// The accounting codes form a base/1/2 triple of nvarchar-40 columns. The currency bytes
        /// and the vade_fark_yuz floats below repeat the same three-suffix scheme.
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string cari_muh_kod1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_muh_kod2 { get; set; }

        [Description("tinyint")]
        public byte cari_doviz_cinsi { get; set; }

        [Description("tinyint")]
        public byte cari_doviz_cinsi1 { get; set; }

        [Description("tinyint")]
        public byte cari_doviz_cinsi2 { get; set; }

        /// <summary>
        /// These float columns are held as decimal, so moving a value between column and property
        /// is a double/decimal conversion. That conversion throws OverflowException for NaN,
        /// infinity or magnitudes beyond about 7.9e28, and it rounds other values to decimal
        /// precision.
        /// </summary>
        [Description("float")]
        public decimal cari_vade_fark_yuz { get; set; }

        [Description("float")]
        public decimal cari_vade_fark_yuz1 { get; set; }

        [Description("float")]
        public decimal cari_vade_fark_yuz2 { get; set; }

        [Description("tinyint")]
        public byte cari_KurHesapSekli { get; set; }

        /// <summary>
        /// Widths differ within this group. cari_vdaire_adi takes 50 characters, cari_vdaire_no and
        /// cari_sicil_no take 15, and cari_VergiKimlikNo takes 10, so an 11-character value is one
        /// too long for cari_VergiKimlikNo.
        /// </summary>
        [Description("nvarchar-50")]
        public string cari_vdaire_adi { get; set; }

        [Description("nvarchar-15")]
        public string cari_vdaire_no { get; set; }

        [Description("nvarchar-15")]
        public string cari_sicil_no { get; set; }

        [Description("nvarchar-10")]
        public string cari_VergiKimlikNo { get; set; }

        /// <summary>
        /// cari_satis_fk, cari_odemeplan_no, cari_opsiyon_gun and the two address numbers below are
        /// full ints. The neighbouring cari_odeme_cinsi, cari_odeme_gunu and cari_cariodemetercihi
        /// are bytes capped at 255.
        /// </summary>
        [Description("int")]
        public int cari_satis_fk { get; set; }

        [Description("tinyint")]
        public byte cari_odeme_cinsi { get; set; }

        [Description("tinyint")]
        public byte cari_odeme_gunu { get; set; }

        [Description("int")]
        public int cari_odemeplan_no { get; set; }

        [Description("int")]
        public int cari_opsiyon_gun { get; set; }

        [Description("tinyint")]
        public byte cari_cariodemetercihi { get; set; }

        [Description("int")]
        public int cari_fatura_adres_no { get; set; }

        [Description("int")]
        public int cari_sevk_adres_no { get; set; }

        /// <summary>
        /// The bank columns repeat in ten numbered slots, each with the same five fields and
        /// widths: tcmb_kod 4, tcmb_subekod 8, tcmb_ilkod 3, hesapno 40 and swiftkodu 25. Slot n's
        /// names end in n, so slot 3's account column is cari_banka_hesapno3.
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod1 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod1 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno1 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu1 { get; set; }

        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod2 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod2 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod2 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno2 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu2 { get; set; }

        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod3 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod3 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod3 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno3 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu3 { get; set; }

        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod4 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod4 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod4 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno4 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu4 { get; set; }

        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod5 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod5 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod5 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno5 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu5 { get; set; }

        /// <summary>
        /// Slot numbers are not zero-padded. Appending the slot number to a stem gives
        /// cari_banka_tcmb_kod6 here and cari_banka_tcmb_kod10 for slot 10, not a form such as
        /// kod06.
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod6 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod6 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod6 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno6 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu6 { get; set; }

        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod7 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod7 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod7 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno7 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu7 { get; set; }

        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod8 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod8 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod8 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno8 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu8 { get; set; }

        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod9 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod9 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod9 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno9 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu9 { get; set; }

        /// <summary>
        /// Slot 10 is the last one; this class declares no cari_banka_ column with a suffix above
        /// 10.
        /// </summary>
        [Description("nvarchar-4")]
        public string cari_banka_tcmb_kod10 { get; set; }

        [Description("nvarchar-8")]
        public string cari_banka_tcmb_subekod10 { get; set; }

        [Description("nvarchar-3")]
        public string cari_banka_tcmb_ilkod10 { get; set; }

        [Description("nvarchar-40")]
        public string cari_banka_hesapno10 { get; set; }

        [Description("nvarchar-25")]
        public string cari_banka_swiftkodu10 { get; set; }

        /// <summary>
        /// cari_EftHesapNum is a byte that sits beside the ten bank slots. This class does not
        /// check it against the slot count, so any value from 0 to 255 can be set.
        /// </summary>
        [Description("tinyint")]
        public byte cari_EftHesapNum { get; set; }

        /// <summary>
        /// cari_Ana_cari_kodu and the sector, region, group and representative codes below take 25
        /// characters each, while cari_satis_isk_kod takes only 4.
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_Ana_cari_kodu { get; set; }

        [Description("nvarchar-4")]
        public string cari_satis_isk_kod { get; set; }

        [Description("nvarchar-25")]
        public string cari_sektor_kodu { get; set; }

        [Description("nvarchar-25")]
        public string cari_bolge_kodu { get; set; }

        [Description("nvarchar-25")]
        public string cari_grup_kodu { get; set; }

        [Description("nvarchar-25")]
        public string cari_temsilci_kodu { get; set; }

        [Description("nvarchar-10")]
        public string cari_muhartikeli { get; set; }

        /// <summary>
        /// The flag names end in _fl, _flg or no suffix at all, as in cari_firma_acik_kapal. When
        /// columns are matched by name, each one has to be written exactly as it stands.
        /// </summary>
        [Description("bit")]
        public bool cari_firma_acik_kapal { get; set; }

        [Description("bit")]
        public bool cari_BUV_tabi_fl { get; set; }

        [Description("bit")]
        public bool cari_cari_kilitli_flg { get; set; }

        [Description("bit")]
        public bool cari_etiket_bas_fl { get; set; }

        [Description("bit")]
        public bool cari_Detay_incele_flg { get; set; }

        [Description("bit")]
        public bool cari_efatura_fl { get; set; }

        /// <summary>
        /// The three cari_POS_ong columns are floats held as decimal, like the other float columns,
        /// and are subject to the same conversion limits.
        /// </summary>
        [Description("float")]
        public decimal cari_POS_ongpesyuzde { get; set; }

        [Description("float")]
        public decimal cari_POS_ongtaksayi { get; set; }

        [Description("float")]
        public decimal cari_POS_ongIskOran { get; set; }

        [Description("datetime")]
        public System.DateTime cari_kaydagiristarihi { get; set; }

        [Description("float")]
        public decimal cari_KabEdFCekTutar { get; set; }

        [Description("tinyint")]
        public byte cari_hal_caritip { get; set; }

        [Description("float")]
        public decimal cari_HalKomYuzdesi { get; set; }

        [Description("int")]
        public int cari_TeslimSuresi { get; set; }

        /// <summary>
        /// Address widths vary by field. cari_wwwadresi takes 30 characters, cari_EMail 127, and
        /// cari_KEP_adresi and cari_mutabakat_mail_adresi 80 each.
        /// </summary>
        [Description("nvarchar-30")]
        public string cari_wwwadresi { get; set; }

        [Description("nvarchar-127")]
        public string cari_EMail { get; set; }

        [Description("nvarchar-20")]
        public string cari_CepTel { get; set; }

        [Description("int")]
        public int cari_VarsayilanGirisDepo { get; set; }

        [Description("int")]
        public int cari_VarsayilanCikisDepo { get; set; }

        [Description("bit")]
        public bool cari_Portal_Enabled { get; set; }

        [Description("nvarchar-127")]
        public string cari_Portal_PW { get; set; }

        [Description("int")]
        public int cari_BagliOrtaklisa_Firma { get; set; }

        [Description("nvarchar-4")]
        public string cari_kampanyakodu { get; set; }

        /// <summary>
        /// Six bits pair the prefixes b_ and a_ over three stems (bakiye, irsbakiye and sipbakiye),
        /// giving one separate flag for each combination.
        /// </summary>
        [Description("bit")]
        public bool cari_b_bakiye_degerlendirilmesin_fl { get; set; }

        [Description("bit")]
        public bool cari_a_bakiye_degerlendirilmesin_fl { get; set; }

        [Description("bit")]
        public bool cari_b_irsbakiye_degerlendirilmesin_fl { get; set; }

        [Description("bit")]
        public bool cari_a_irsbakiye_degerlendirilmesin_fl { get; set; }

        [Description("bit")]
        public bool cari_b_sipbakiye_degerlendirilmesin_fl { get; set; }

        [Description("bit")]
        public bool cari_a_sipbakiye_degerlendirilmesin_fl { get; set; }

        [Description("bit")]
        public bool cari_KrediRiskTakibiVar_flg { get; set; }

        /// <summary>
        /// cari_ufrs_fark_muh_kod and the four Teminat and Depozito codes that follow each form a
        /// base/1/2 triple of nvarchar-40 columns, like cari_muh_kod.
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_ufrs_fark_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string cari_ufrs_fark_muh_kod1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_ufrs_fark_muh_kod2 { get; set; }

        [Description("tinyint")]
        public byte cari_odeme_sekli { get; set; }

        [Description("nvarchar-40")]
        public string cari_TeminatMekAlacakMuhKodu { get; set; }

        [Description("nvarchar-40")]
        public string cari_TeminatMekAlacakMuhKodu1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_TeminatMekAlacakMuhKodu2 { get; set; }

        [Description("nvarchar-40")]
        public string cari_TeminatMekBorcMuhKodu { get; set; }

        [Description("nvarchar-40")]
        public string cari_TeminatMekBorcMuhKodu1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_TeminatMekBorcMuhKodu2 { get; set; }

        [Description("nvarchar-40")]
        public string cari_VerilenDepozitoTeminatMuhKodu { get; set; }

        [Description("nvarchar-40")]
        public string cari_VerilenDepozitoTeminatMuhKodu1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_VerilenDepozitoTeminatMuhKodu2 { get; set; }

        [Description("nvarchar-40")]
        public string cari_AlinanDepozitoTeminatMuhKodu { get; set; }

        [Description("nvarchar-40")]
        public string cari_AlinanDepozitoTeminatMuhKodu1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_AlinanDepozitoTeminatMuhKodu2 { get; set; }

        [Description("tinyint")]
        public byte cari_def_efatura_cinsi { get; set; }

        [Description("bit")]
        public bool cari_otv_tevkifatina_tabii_fl { get; set; }

        [Description("nvarchar-80")]
        public string cari_KEP_adresi { get; set; }

        /// <summary>
        /// cari_efatura_baslangic_tarihi, cari_eirsaliye_baslangic_tarihi and cari_kaydagiristarihi
        /// are datetimes, so they share the limit on unset DateTime values noted for
        /// cari_create_date.
        /// </summary>
        [Description("datetime")]
        public System.DateTime cari_efatura_baslangic_tarihi { get; set; }

        [Description("nvarchar-80")]
        public string cari_mutabakat_mail_adresi { get; set; }

        [Description("nvarchar-25")]
        public string cari_mersis_no { get; set; }

        [Description("nvarchar-25")]
        public string cari_istasyon_cari_kodu { get; set; }

        [Description("bit")]
        public bool cari_gonderionayi_sms { get; set; }

        [Description("bit")]
        public bool cari_gonderionayi_email { get; set; }

        [Description("bit")]
        public bool cari_eirsaliye_fl { get; set; }

        [Description("datetime")]
        public System.DateTime cari_eirsaliye_baslangic_tarihi { get; set; }

        [Description("nvarchar-10")]
        public string cari_vergidairekodu { get; set; }

        [Description("bit")]
        public bool cari_CRM_sistemine_aktar_fl { get; set; }

        /// <summary>
        /// The three xslt file columns, for efatura, earsiv and eirsaliye, each take up to 127
        /// characters.
        /// </summary>
        [Description("nvarchar-127")]
        public string cari_efatura_xslt_dosya { get; set; }

        [Description("nvarchar-20")]
        public string cari_pasaport_no { get; set; }

        /// <summary>
        /// cari_kisi_kimlik_bilgisi_aciklama_turu is a byte, and its neighbour
        /// cari_kisi_kimlik_bilgisi_diger_aciklama is text of up to 50 characters.
        /// </summary>
        [Description("tinyint")]
        public byte cari_kisi_kimlik_bilgisi_aciklama_turu { get; set; }

        [Description("nvarchar-50")]
        public string cari_kisi_kimlik_bilgisi_diger_aciklama { get; set; }

        [Description("nvarchar-15")]
        public string cari_uts_kurum_no { get; set; }

        [Description("bit")]
        public bool cari_kamu_kurumu_fl { get; set; }

        [Description("nvarchar-127")]
        public string cari_earsiv_xslt_dosya { get; set; }

        [Description("bit")]
        public bool cari_Perakende_fl { get; set; }

        [Description("bit")]
        public bool cari_yeni_dogan_mi { get; set; }

        [Description("nvarchar-127")]
        public string cari_eirsaliye_xslt_dosya { get; set; }

        [Description("tinyint")]
        public byte cari_def_eirsaliye_cinsi { get; set; }

        [Description("nvarchar-25")]
        public string cari_ozel_butceli_kurum_carisi { get; set; }

        [Description("bit")]
        public bool cari_nakakincelenmesi { get; set; }

        [Description("bit")]
        public bool cari_vergimukellefidegil_mi { get; set; }

        [Description("nvarchar-25")]
        public string cari_tasiyicifirma_cari_kodu { get; set; }

        /// <summary>
        /// The nacekodu columns put an underscore before the digit (cari_nacekodu_1), unlike
        /// cari_muh_kod1. A name built by appending a digit must include that underscore.
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_nacekodu_1 { get; set; }

        [Description("nvarchar-25")]
        public string cari_nacekodu_2 { get; set; }

        [Description("nvarchar-25")]
        public string cari_nacekodu_3 { get; set; }

        [Description("tinyint")]
        public byte cari_sirket_turu { get; set; }

        [Description("nvarchar-50")]
        public string cari_baba_adi { get; set; }

        [Description("tinyint")]
        public byte cari_faal_terk { get; set; }

        /// <summary>
        /// cari_siparis_avans_muh_kod repeats the base/1/2 nvarchar-40 triple once more.
        /// </summary>
        [Description("nvarchar-40")]
        public string cari_siparis_avans_muh_kod { get; set; }

        [Description("nvarchar-40")]
        public string cari_siparis_avans_muh_kod1 { get; set; }

        [Description("nvarchar-40")]
        public string cari_siparis_avans_muh_kod2 { get; set; }

        /// <summary>
        /// cari_SorumlulukMerkezi is the last column declared, at 25 characters.
        /// </summary>
        [Description("nvarchar-25")]
        public string cari_SorumlulukMerkezi { get; set; }
    }
}
