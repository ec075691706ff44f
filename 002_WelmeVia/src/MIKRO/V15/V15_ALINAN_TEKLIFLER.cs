/*
 * Models one table row as tagged auto-properties in the same style as the other V15 classes,
 * starting with the shared block that ends at special3. The remaining fields run from codes, dates
 * and ints through float-tagged amounts, two numbered series of ten, and three RecId integer pairs
 * at the end. Every float tag sits on a decimal property and every tinyint tag on a byte, so the
 * tag names the stored type while the property names the type held in memory; the class itself
 * converts, computes and validates nothing.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_ALINAN_TEKLIFLER : MIKROBASE
    {

        /// <summary>
        /// The body is empty, so decimal and byte fields start at 0 and an unset amount cannot be
        /// told apart from a real zero.
        /// </summary>
        public V15_ALINAN_TEKLIFLER()
        {

        }

        [Description("int*")]
        public int altkl_RECno { get; set; }

        [Description("int")]
        public int altkl_RECid_DBCno { get; set; }

        [Description("int")]
        public int altkl_RECid_RECno { get; set; }

        [Description("int")]
        public int altkl_SpecRECno { get; set; }

        [Description("bit")]
        public bool altkl_iptal { get; set; }

        [Description("int")]
        public int altkl_fileid { get; set; }

        [Description("bit")]
        public bool altkl_hidden { get; set; }

        [Description("bit")]
        public bool altkl_kilitli { get; set; }

        [Description("bit")]
        public bool altkl_degisti { get; set; }

        [Description("int")]
        public int altkl_checksum { get; set; }

        [Description("int")]
        public int altkl_create_user { get; set; }

        [Description("datetime")]
        public DateTime altkl_create_date { get; set; }

        [Description("int")]
        public int altkl_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime altkl_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string altkl_special1 { get; set; }

        [Description("nvarchar-4")]
        public string altkl_special2 { get; set; }

        [Description("nvarchar-4")]
        public string altkl_special3 { get; set; }

        /// <summary>
        /// firmano and subeno are plain ints with no range check; 0 is both their default and a
        /// storable value.
        /// </summary>
        [Description("int")]
        public int altkl_firmano { get; set; }

        [Description("int")]
        public int altkl_subeno { get; set; }

        [Description("nvarchar-25")]
        public string altkl_teklif_kodu { get; set; }

        [Description("int")]
        public int altkl_sira_no { get; set; }

        [Description("int")]
        public int altkl_satirno { get; set; }

        /// <summary>
        /// altkl_tarihi, belge_tarih and teslimat_tarihi are non-nullable, so each reads
        /// DateTime.MinValue until set.
        /// </summary>
        [Description("datetime")]
        public DateTime altkl_tarihi { get; set; }

        [Description("nvarchar-20")]
        public string altkl_belge_no { get; set; }

        [Description("datetime")]
        public DateTime altkl_belge_tarih { get; set; }

        [Description("nvarchar-25")]
        public string altkl_cari_kodu { get; set; }

        [Description("int")]
        public int altkl_cari_adres_no { get; set; }

        /// <summary>
        /// The linked record is held as a DBCno/RECno pair, the same split as the row's own RECid;
        /// each half has its own setter, so setting one alone leaves the other at 0.
        /// </summary>
        [Description("int")]
        public int altkl_cari_yetkili_recid_dbcno { get; set; }

        [Description("int")]
        public int altkl_cari_yetkili_recid_recno { get; set; }

        [Description("datetime")]
        public DateTime altkl_teslimat_tarihi { get; set; }

        [Description("int")]
        public int altkl_odeme_plani { get; set; }

        [Description("nvarchar-4")]
        public string altkl_teslim_turu { get; set; }

        [Description("nvarchar-25")]
        public string altkl_proje_kodu { get; set; }

        [Description("nvarchar-25")]
        public string altkl_srmmrk_kodu { get; set; }

        [Description("nvarchar-25")]
        public string altkl_sorumlu_kodu { get; set; }

        [Description("tinyint")]
        public byte altkl_hareket_tipi { get; set; }

        [Description("nvarchar-25")]
        public string altkl_hareket_kodu { get; set; }

        /// <summary>
        /// float tags over decimal properties mean a database double has to be converted: decimal
        /// reaches only about ±7.9e28 with 28 to 29 significant digits, so a double such as 1e30
        /// cannot be held here.
        /// </summary>
        [Description("float")]
        public decimal altkl_miktar { get; set; }

        [Description("float")]
        public decimal altkl_birim_fiyati { get; set; }

        /// <summary>
        /// tutar is stored, not derived from miktar and birim_fiyati: for miktar 3 and birim_fiyati
        /// 12.5 it reads 37.5 only if a caller writes 37.5.
        /// </summary>
        [Description("float")]
        public decimal altkl_tutar { get; set; }

        /// <summary>
        /// byte keeps the tinyint range 0 to 255; casting an int of 256 into it gives 0 in an
        /// unchecked context and throws OverflowException in a checked one.
        /// </summary>
        [Description("tinyint")]
        public byte altkl_doviz_cins { get; set; }

        [Description("float")]
        public decimal altkl_doviz_kur { get; set; }

        [Description("float")]
        public decimal altkl_alt_doviz_kur { get; set; }

        /// <summary>
        /// The six iskonto and four masraf amounts are numbered properties, not arrays, so each is
        /// read and written by its own name.
        /// </summary>
        [Description("float")]
        public decimal altkl_iskonto1 { get; set; }

        [Description("float")]
        public decimal altkl_iskonto2 { get; set; }

        [Description("float")]
        public decimal altkl_iskonto3 { get; set; }

        [Description("float")]
        public decimal altkl_iskonto4 { get; set; }

        [Description("float")]
        public decimal altkl_iskonto5 { get; set; }

        [Description("float")]
        public decimal altkl_iskonto6 { get; set; }

        [Description("float")]
        public decimal altkl_masraf1 { get; set; }

        [Description("float")]
        public decimal altkl_masraf2 { get; set; }

        [Description("float")]
        public decimal altkl_masraf3 { get; set; }

        [Description("float")]
        public decimal altkl_masraf4 { get; set; }

        /// <summary>
        /// vergi_pntr and masraf_vergi_pnt are bytes, each placed right before the decimal whose
        /// name shares its stem; the class keeps no link between them.
        /// </summary>
        [Description("tinyint")]
        public byte altkl_vergi_pntr { get; set; }

        [Description("float")]
        public decimal altkl_vergi { get; set; }

        [Description("tinyint")]
        public byte altkl_masraf_vergi_pnt { get; set; }

        [Description("float")]
        public decimal altkl_masraf_vergi { get; set; }

        /// <summary>
        /// isk_mas1 to isk_mas10 are ten bytes and sat_iskmas1 to sat_iskmas10 ten bools, numbered
        /// in step; nothing relates a byte to the bool with the same number.
        /// </summary>
        [Description("tinyint")]
        public byte altkl_isk_mas1 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas2 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas3 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas4 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas5 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas6 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas7 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas8 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas9 { get; set; }

        [Description("tinyint")]
        public byte altkl_isk_mas10 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas1 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas2 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas3 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas4 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas5 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas6 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas7 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas8 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas9 { get; set; }

        [Description("bit")]
        public bool altkl_sat_iskmas10 { get; set; }

        /// <summary>
        /// An unset vergisiz_fl reads as false, the same as an explicit false.
        /// </summary>
        [Description("bit")]
        public bool altkl_vergisiz_fl { get; set; }

        [Description("int")]
        public int altkl_fiyat_liste_no { get; set; }

        [Description("nvarchar-25")]
        public string altkl_paket_kod { get; set; }

        [Description("int")]
        public int altkl_teslimdepo { get; set; }

        [Description("nvarchar-50")]
        public string altkl_aciklama { get; set; }

        [Description("int")]
        public int altkl_onaylayan_kullanici { get; set; }

        [Description("tinyint")]
        public byte altkl_durumu { get; set; }

        /// <summary>
        /// Three more DBCno/RECno pairs close the class; a pair never set reads 0 and 0, the same
        /// as one set to zeros.
        /// </summary>
        [Description("int")]
        public int altkl_satal_talep_RecId_DBCno { get; set; }

        [Description("int")]
        public int altkl_satal_talep_RecId_RECno { get; set; }

        [Description("int")]
        public int altkl_siparis_RecId_DBCno { get; set; }

        [Description("int")]
        public int altkl_siparis_RecId_RECno { get; set; }

        [Description("int")]
        public int altkl_prosiparis_RecId_DBCno { get; set; }

        [Description("int")]
        public int altkl_prosiparis_RecId_RECno { get; set; }

    }
}
