/*
 * Holds one stock card row as plain data, with one public auto-property per column. Each property
 * is tagged with a Description attribute that gives the SQL type as text and, for nvarchar, the
 * length after a dash. Unlike the other row classes, its leading block has sto_DBCno in place of
 * the RECno and RECid columns. The long run of columns falls into repeated groups: four unit
 * blocks of seven columns, two sets of seven numbered flags, eighteen nvarchar-40 columns from
 * sto_muh_kod on, and a matching run of ufrs columns. Two small methods sit on top: ReadData
 * forwards to another overload with okumaTipi.Kodla, and tojson turns the object into JSON through
 * Newtonsoft.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Row of the ERP's stock card table (STOKLAR), as the modules read and write it whatever the
    /// ERP version: the record keys of versions 15 and later (sto_Guid), the columns of the
    /// V14 layout, and the later columns the modules set. Reading, inserting and updating go
    /// through MIKROBASE, which takes the table name from the class name and the column list from
    /// the live table, so columns a version lacks are left out.
    /// </summary>
    public class STOKLAR : MIKROBASE
    {
        /// <summary>
        /// No property has an initializer, so a new instance starts with null strings, zero numbers
        /// and false flags; set what a write needs before passing the instance on.
        /// </summary>
        public STOKLAR() : base()
        {
        }

        /// <summary>
        /// The asterisk on this tag appears nowhere else in the class, and sto_Guid is the only
        /// Guid column.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid sto_Guid { get; set; }
        /// <summary>
        /// The other row classes carry RECno, RECid_DBCno and RECid_RECno columns here, but STOKLAR
        /// has only sto_DBCno, so code written against those classes cannot assume a sto_RECno
        /// property.
        /// </summary>
        [Description("int")]
        public int sto_DBCno { get; set; }
        [Description("int")]
        public int sto_SpecRECno { get; set; }
        /// <summary>
        /// bit maps to bool, so an unset flag reads the same as a stored false.
        /// </summary>
        [Description("bit")]
        public bool sto_iptal { get; set; }
        [Description("int")]
        public int sto_fileid { get; set; }
        [Description("bit")]
        public bool sto_hidden { get; set; }
        [Description("bit")]
        public bool sto_kilitli { get; set; }
        [Description("bit")]
        public bool sto_degisti { get; set; }
        [Description("int")]
        public int sto_checksum { get; set; }
        [Description("int")]
        public int sto_create_user { get; set; }
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue, below the smallest value the SQL datetime
        /// type can hold, so both date columns need a real value before a row is stored.
        /// </summary>
        [Description("datetime")]
        public DateTime sto_create_date { get; set; }
        [Description("int")]
        public int sto_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime sto_lastup_date { get; set; }
        /// <summary>
        /// The number after the dash is the length. The properties enforce none, so sto_special1 to
        /// sto_special3 must stay within 4 characters each.
        /// </summary>
        [Description("nvarchar-4")]
        public string sto_special1 { get; set; }
        [Description("nvarchar-4")]
        public string sto_special2 { get; set; }
        [Description("nvarchar-4")]
        public string sto_special3 { get; set; }
        /// <summary>
        /// sto_kod allows 25 characters, while sto_isim and sto_yabanci_isim allow 50 and
        /// sto_kisa_ismi allows 25.
        /// </summary>
        [Description("nvarchar-25")]
        public string sto_kod { get; set; }
        [Description("nvarchar-50")]
        public string sto_isim { get; set; }
        [Description("nvarchar-25")]
        public string sto_kisa_ismi { get; set; }
        [Description("nvarchar-50")]
        public string sto_yabanci_isim { get; set; }
        [Description("nvarchar-25")]
        public string sto_sat_cari_kod { get; set; }
        /// <summary>
        /// tinyint maps to byte, so sto_cins, sto_doviz_cinsi and every other tinyint column take
        /// values from 0 to 255 only.
        /// </summary>
        [Description("tinyint")]
        public byte sto_cins { get; set; }
        [Description("tinyint")]
        public byte sto_doviz_cinsi { get; set; }
        [Description("tinyint")]
        public byte sto_detay_takip { get; set; }
        /// <summary>
        /// This is the first of four unit blocks. Each of sto_birim1 to sto_birim4 has a
        /// 10-character name column followed by the same six float columns, in this order: katsayi,
        /// agirlik, en, boy, yukseklik, dara.
        /// </summary>
        [Description("nvarchar-10")]
        public string sto_birim1_ad { get; set; }
        /// <summary>
        /// float columns are held as decimal. Decimal keeps about 28 significant digits against
        /// float's about 15, but its range ends near 7.9×10^28, where SQL float goes to about
        /// 1.8×10^308.
        /// </summary>
        [Description("float")]
        public decimal sto_birim1_katsayi { get; set; }
        [Description("float")]
        public decimal sto_birim1_agirlik { get; set; }
        [Description("float")]
        public decimal sto_birim1_en { get; set; }
        [Description("float")]
        public decimal sto_birim1_boy { get; set; }
        [Description("float")]
        public decimal sto_birim1_yukseklik { get; set; }
        [Description("float")]
        public decimal sto_birim1_dara { get; set; }
        /// <summary>
        /// Second unit block, laid out exactly like the first.
        /// </summary>
        [Description("nvarchar-10")]
        public string sto_birim2_ad { get; set; }
        [Description("float")]
        public decimal sto_birim2_katsayi { get; set; }
        [Description("float")]
        public decimal sto_birim2_agirlik { get; set; }
        [Description("float")]
        public decimal sto_birim2_en { get; set; }
        [Description("float")]
        public decimal sto_birim2_boy { get; set; }
        [Description("float")]
        public decimal sto_birim2_yukseklik { get; set; }
        [Description("float")]
        public decimal sto_birim2_dara { get; set; }
        /// <summary>
        /// Third unit block, with the same seven columns as the first two.
        /// </summary>
        [Description("nvarchar-10")]
        public string sto_birim3_ad { get; set; }
        [Description("float")]
        public decimal sto_birim3_katsayi { get; set; }
        [Description("float")]
        public decimal sto_birim3_agirlik { get; set; }
        [Description("float")]
        public decimal sto_birim3_en { get; set; }
        [Description("float")]
        public decimal sto_birim3_boy { get; set; }
        [Description("float")]
        public decimal sto_birim3_yukseklik { get; set; }
        [Description("float")]
        public decimal sto_birim3_dara { get; set; }
        /// <summary>
        /// Fourth and last unit block, with the same seven columns.
        /// </summary>
        [Description("nvarchar-10")]
        public string sto_birim4_ad { get; set; }
        [Description("float")]
        public decimal sto_birim4_katsayi { get; set; }
        [Description("float")]
        public decimal sto_birim4_agirlik { get; set; }
        [Description("float")]
        public decimal sto_birim4_en { get; set; }
        [Description("float")]
        public decimal sto_birim4_boy { get; set; }
        [Description("float")]
        public decimal sto_birim4_yukseklik { get; set; }
        [Description("float")]
        public decimal sto_birim4_dara { get; set; }
        /// <summary>
        /// Start of eighteen nvarchar-40 columns, from sto_muh_kod to sto_bagortsatmalmuhkod. At 40
        /// characters they are longer than the 25 allowed for muh_hesap_kod and fis_hesap_kod.
        /// </summary>
        [Description("nvarchar-40")]
        public string sto_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_muh_Iade_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_muh_sat_muh_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_muh_satIadmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_muh_sat_isk_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_muh_aIiskmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_muh_satmalmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_yurtdisi_satmuhk { get; set; }
        [Description("nvarchar-40")]
        public string sto_ilavemasmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_yatirimtesmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_depsatmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_depsatmalmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsatmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsatIadmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsatIskmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_satfiyfarkmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_yurtdisisatmalmuhkod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsatmalmuhkod { get; set; }
        /// <summary>
        /// sto_karorani and the three stock level columns after it are float columns held as
        /// decimal, like the unit measures.
        /// </summary>
        [Description("float")]
        public decimal sto_karorani { get; set; }
        [Description("float")]
        public decimal sto_min_stok { get; set; }
        [Description("float")]
        public decimal sto_siparis_stok { get; set; }
        [Description("float")]
        public decimal sto_max_stok { get; set; }
        [Description("tinyint")]
        public byte sto_ver_sip_birim { get; set; }
        [Description("tinyint")]
        public byte sto_al_sip_birim { get; set; }
        /// <summary>
        /// sto_siparis_sure is a 32-bit int, so unlike the tinyint columns around it, it is not
        /// limited to 255.
        /// </summary>
        [Description("int")]
        public int sto_siparis_sure { get; set; }
        [Description("tinyint")]
        public byte sto_perakende_vergi { get; set; }
        [Description("tinyint")]
        public byte sto_toptan_vergi { get; set; }
        [Description("nvarchar-10")]
        public string sto_yer_kod { get; set; }
        [Description("tinyint")]
        public byte sto_elk_etk_tipi { get; set; }
        [Description("tinyint")]
        public byte sto_raf_etiketli { get; set; }
        [Description("tinyint")]
        public byte sto_etiket_bas { get; set; }
        [Description("tinyint")]
        public byte sto_satis_dursun { get; set; }
        [Description("tinyint")]
        public byte sto_siparis_dursun { get; set; }
        [Description("tinyint")]
        public byte sto_malkabul_dursun { get; set; }
        /// <summary>
        /// First of seven numbered bit flags, sto_malkabul_gun1 to sto_malkabul_gun7;
        /// sto_siparis_gun1 to sto_siparis_gun7 repeat the same pattern.
        /// </summary>
        [Description("bit")]
        public bool sto_malkabul_gun1 { get; set; }
        [Description("bit")]
        public bool sto_malkabul_gun2 { get; set; }
        [Description("bit")]
        public bool sto_malkabul_gun3 { get; set; }
        [Description("bit")]
        public bool sto_malkabul_gun4 { get; set; }
        [Description("bit")]
        public bool sto_malkabul_gun5 { get; set; }
        [Description("bit")]
        public bool sto_malkabul_gun6 { get; set; }
        [Description("bit")]
        public bool sto_malkabul_gun7 { get; set; }
        /// <summary>
        /// Second set of seven numbered flags. Each is a separate bool, so the set is not packed
        /// into one value.
        /// </summary>
        [Description("bit")]
        public bool sto_siparis_gun1 { get; set; }
        [Description("bit")]
        public bool sto_siparis_gun2 { get; set; }
        [Description("bit")]
        public bool sto_siparis_gun3 { get; set; }
        [Description("bit")]
        public bool sto_siparis_gun4 { get; set; }
        [Description("bit")]
        public bool sto_siparis_gun5 { get; set; }
        [Description("bit")]
        public bool sto_siparis_gun6 { get; set; }
        [Description("bit")]
        public bool sto_siparis_gun7 { get; set; }
        [Description("bit")]
        public bool sto_iskon_yapilamaz { get; set; }
        [Description("bit")]
        public bool sto_tasfiyede { get; set; }
        /// <summary>
        /// sto_alt_grup_no is an int, while sto_altgrup_kod is a 25-character string; they are
        /// separate columns, and nothing here keeps them in step.
        /// </summary>
        [Description("int")]
        public int sto_alt_grup_no { get; set; }
        /// <summary>
        /// Start of eighteen nvarchar-25 code columns, from sto_kategori_kodu to sto_paket_kodu,
        /// each limited only by the length in its tag.
        /// </summary>
        [Description("nvarchar-25")]
        public string sto_kategori_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_urun_sorkod { get; set; }
        [Description("nvarchar-25")]
        public string sto_altgrup_kod { get; set; }
        [Description("nvarchar-25")]
        public string sto_anagrup_kod { get; set; }
        [Description("nvarchar-25")]
        public string sto_uretici_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_sektor_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_reyon_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_muhgrup_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_ambalaj_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_marka_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_beden_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_renk_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_model_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_sezon_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_hammadde_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_prim_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_kalkon_kodu { get; set; }
        [Description("nvarchar-25")]
        public string sto_paket_kodu { get; set; }
        /// <summary>
        /// sto_mkod_artik allows 10 characters, far fewer than the 40 of the sto_muh_kod block.
        /// </summary>
        [Description("nvarchar-10")]
        public string sto_mkod_artik { get; set; }
        [Description("bit")]
        public bool sto_kasa_tarti_fl { get; set; }
        [Description("bit")]
        public bool sto_bedenli_takip { get; set; }
        [Description("bit")]
        public bool sto_renkDetayli { get; set; }
        [Description("bit")]
        public bool sto_miktarondalikli_fl { get; set; }
        [Description("bit")]
        public bool sto_pasif_fl { get; set; }
        [Description("bit")]
        public bool sto_calisan_vi_gecerli { get; set; }
        [Description("bit")]
        public bool sto_eksiyedusebilir_fl { get; set; }
        [Description("nvarchar-25")]
        public string sto_GtipNo { get; set; }
        [Description("float")]
        public decimal sto_puan { get; set; }
        [Description("nvarchar-25")]
        public string sto_komisyon_hzmkodu { get; set; }
        [Description("float")]
        public decimal sto_komisyon_orani { get; set; }
        [Description("tinyint")]
        public byte sto_otvuygulama { get; set; }
        [Description("float")]
        public decimal sto_otvtutar { get; set; }
        [Description("tinyint")]
        public byte sto_otvliste { get; set; }
        [Description("tinyint")]
        public byte sto_otvbirimi { get; set; }
        [Description("float")]
        public decimal sto_prim_orani { get; set; }
        /// <summary>
        /// sto_garanti_sure is an int while sto_garanti_sure_tipi is a byte; the pair is stored as
        /// two separate columns.
        /// </summary>
        [Description("int")]
        public int sto_garanti_sure { get; set; }
        [Description("tinyint")]
        public byte sto_garanti_sure_tipi { get; set; }
        [Description("float")]
        public decimal sto_iplik_Ne_no { get; set; }
        [Description("float")]
        public decimal sto_standartmaliyet { get; set; }
        [Description("float")]
        public decimal sto_kanban_kasa_miktari { get; set; }
        [Description("tinyint")]
        public byte sto_oivuygulama { get; set; }
        [Description("bit")]
        public bool sto_zraporu_stoku_fl { get; set; }
        [Description("float")]
        public decimal sto_maxiskonto_orani { get; set; }
        [Description("bit")]
        public bool sto_detay_takibinde_depo_kontrolu_fl { get; set; }
        [Description("nvarchar-25")]
        public string sto_tamamlayici_kodu { get; set; }
        [Description("tinyint")]
        public byte sto_oto_barkod_acma_sekli { get; set; }
        [Description("nvarchar-25")]
        public string sto_oto_barkod_kod_yapisi { get; set; }
        [Description("float")]
        public decimal sto_KasaIskontoOrani { get; set; }
        [Description("float")]
        public decimal sto_KasaIskontoTutari { get; set; }
        [Description("float")]
        public decimal sto_gelirpayi { get; set; }
        [Description("float")]
        public decimal sto_oivtutar { get; set; }
        [Description("tinyint")]
        public byte sto_oivturu { get; set; }
        [Description("nvarchar-25")]
        public string sto_giderkodu { get; set; }
        [Description("tinyint")]
        public byte sto_oivvergipntr { get; set; }
        [Description("tinyint")]
        public byte sto_Tevkifat_turu { get; set; }
        [Description("bit")]
        public bool sto_SKT_fl { get; set; }
        /// <summary>
        /// sto_terazi_SKT and sto_RafOmru are ints that sit beside the sto_SKT_fl bit, each in its
        /// own column.
        /// </summary>
        [Description("int")]
        public int sto_terazi_SKT { get; set; }
        [Description("int")]
        public int sto_RafOmru { get; set; }
        [Description("bit")]
        public bool sto_KasadaTaksitlenebilir_fl { get; set; }
        /// <summary>
        /// Start of twenty-one nvarchar-40 columns ending in ufrsfark_kod or, for the last,
        /// ufrs_kod. The first eighteen largely follow the names and order of the sto_muh_kod to
        /// sto_bagortsatmalmuhkod block, and the last three have no counterpart there.
        /// </summary>
        [Description("nvarchar-40")]
        public string sto_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_iade_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_yurticisat_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_satiade_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_satisk_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_alisk_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_satmal_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_yurtdisisat_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_ilavemas_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_yatirimtes_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_depsat_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_depsatmal_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsat_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsatiade_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsatisk_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_satfiyfark_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_yurtdisisatmal_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_bagortsatmal_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_uretimmaliyet_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_uretimkapasite_ufrsfark_kod { get; set; }
        [Description("nvarchar-40")]
        public string sto_degerdusuklugu_ufrs_kod { get; set; }
        /// <summary>
        /// sto_halrusumyudesi is the last float column, held as decimal like the others.
        /// </summary>
        [Description("float")]
        public decimal sto_halrusumyudesi { get; set; }
        [Description("bit")]
        public bool sto_webe_gonderilecek_fl { get; set; }
        [Description("tinyint")]
        public byte sto_otv_tevkifat_turu { get; set; }
        [Description("nvarchar-25")]
        public string sto_karsi_program_kodu { get; set; }
        [Description("nvarchar-50")]
        public string sto_mensei { get; set; }
        [Description("nvarchar-25")]
        public string sto_pozisyonbayrak_kodu { get; set; }
        /// <summary>
        /// At 255 characters, sto_resim_url is the longest text column in the class; the string
        /// property still enforces no limit.
        /// </summary>
        [Description("nvarchar-255")]
        public string sto_resim_url { get; set; }
        /// <summary>
        /// sto_sip_stok_belirleme_gun is a 32-bit int like sto_siparis_sure.
        /// </summary>
        [Description("int")]
        public int sto_sip_stok_belirleme_gun { get; set; }

        /// <summary>Reads the stock card whose code (sto_kod) is kod.</summary>
        public DefaultReturn ReadData(SqlCommand km, object kod, ErpVersions V)
        {
            // Forwards to the ReadData overload that takes a read kind, passing okumaTipi.Kodla
            // with the same command and key, and returns that overload's DefaultReturn. The call
            // does not recurse, because okumaTipi.Kodla is not an ErpVersions value and enum types
            // do not convert into one another implicitly.
            return ReadData(km, kod, okumaTipi.Kodla);
        }

        /// <summary>
        /// Serializes the object with Newtonsoft.Json's default settings, so public properties
        /// become JSON members named after the properties. Null strings appear as null, decimals as
        /// JSON numbers, and DateTime values as ISO 8601 strings.
        /// </summary>
        public string tojson()
        {
            // Builds a new string on each call and caches nothing on the instance, so the JSON
            // reflects the property values at the moment of the call.
            return JsonConvert.SerializeObject(this);
        }
    }
}
