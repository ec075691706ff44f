/*
 * A data-holding class that derives from MIKROBASE and only declares public auto-properties, each
 * tagged with a Description attribute whose text spells out a SQL Server column type such as
 * "int", "bit", "tinyint", "datetime", "float" or "nvarchar" with a length after a hyphen. It has
 * no methods, so the attribute strings and property names are the only record of the column list,
 * and they must stay in step with the table they describe. The first seventeen sthek_ properties
 * repeat the header run found in every V15 class here, from RECno through special3, and the sth_
 * properties follow it. The attribute text can be read at run time through reflection or
 * TypeDescriptor.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_HAREKETLERI_EK : MIKROBASE
    {
        #region contructor
        /// <summary>
        /// Sets nothing, so a new instance starts with every property at its CLR default: 0 for
        /// int, byte and decimal, false for bool, null for each string and DateTime.MinValue for
        /// each DateTime.
        /// </summary>
        public V15_STOK_HAREKETLERI_EK()
        {
        }
        #endregion

        #region class properties

        /// <summary>
        /// Only this property carries "int*" instead of "int". In every class in this folder the
        /// asterisk sits on the first, RECno-named property alone, so code that inspects the
        /// attribute text must compare the whole string, because a test for "int" will not match
        /// it.
        /// </summary>
        [Description("int*")]
        public int sthek_RECno { get; set; }

        [Description("int")]
        public int sthek_RECid_DBCno { get; set; }

        [Description("int")]
        public int sthek_RECid_RECno { get; set; }

        [Description("int")]
        public int sthek_SpecRECno { get; set; }

        [Description("bit")]
        public bool sthek_iptal { get; set; }

        [Description("int")]
        public int sthek_fileid { get; set; }

        [Description("bit")]
        public bool sthek_hidden { get; set; }

        [Description("bit")]
        public bool sthek_kilitli { get; set; }

        [Description("bit")]
        public bool sthek_degisti { get; set; }

        [Description("int")]
        public int sthek_checksum { get; set; }

        [Description("int")]
        public int sthek_create_user { get; set; }

        /// <summary>
        /// DateTime is a non-nullable struct, so an unset date reads as DateTime.MinValue, which is
        /// below the smallest value SQL Server's datetime type accepts. A NULL column has no
        /// distinct representation in this property.
        /// </summary>
        [Description("datetime")]
        public DateTime sthek_create_date { get; set; }

        [Description("int")]
        public int sthek_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime sthek_lastup_date { get; set; }

        /// <summary>
        /// The strings have no initializer and stay null until set. The length after the hyphen, 4
        /// here, is recorded only in the attribute, and the setter accepts a string of any length.
        /// </summary>
        [Description("nvarchar-4")]
        public string sthek_special1 { get; set; }

        [Description("nvarchar-4")]
        public string sthek_special2 { get; set; }

        [Description("nvarchar-4")]
        public string sthek_special3 { get; set; }

        [Description("int")]
        public int sthek_related_DBCno { get; set; }

        [Description("int")]
        public int sthek_related_RECno { get; set; }

        /// <summary>
        /// From here through sth_ciroprim the sth_ properties come in _dbcno/_recno int pairs.
        /// Because int cannot be null, a pair that is never assigned reads 0 and 0, the same as a
        /// pair explicitly set to zeros.
        /// </summary>
        [Description("int")]
        public int sth_subesip_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_subesip_recid_recno { get; set; }

        [Description("int")]
        public int sth_bkm_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_bkm_recid_recno { get; set; }

        [Description("int")]
        public int sth_karsikons_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_karsikons_recid_recno { get; set; }

        [Description("int")]
        public int sth_rez_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_rez_recid_recno { get; set; }

        [Description("int")]
        public int sth_optamam_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_optamam_recid_recno { get; set; }

        [Description("int")]
        public int sth_iadeTlp_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_iadeTlp_recid_recno { get; set; }

        [Description("int")]
        public int sth_HalSatisRecid_dbcno { get; set; }

        [Description("int")]
        public int sth_HalSatisRecid_recno { get; set; }

        [Description("int")]
        public int sth_ciroprim_dbcno { get; set; }

        [Description("int")]
        public int sth_ciroprim_recno { get; set; }

        [Description("nvarchar-6")]
        public string sth_iade_evrak_seri { get; set; }

        [Description("int")]
        public int sth_iade_evrak_sira { get; set; }

        [Description("nvarchar-25")]
        public string sth_yat_tes_kodu { get; set; }

        [Description("nvarchar-4")]
        public string sth_ihracat_kredi_kodu { get; set; }

        [Description("nvarchar-25")]
        public string sth_diib_belge_no { get; set; }

        /// <summary>
        /// tinyint maps to byte, whose 0–255 range matches SQL Server tinyint, so any value stored
        /// in such a column fits. Assigning a C# int above 255 needs an explicit cast, which wraps
        /// around in an unchecked context and throws in a checked one.
        /// </summary>
        [Description("tinyint")]
        public byte sth_diib_satir_no { get; set; }

        [Description("tinyint")]
        public byte sth_mensey_ulke_tipi { get; set; }

        [Description("nvarchar-4")]
        public string sth_mensey_ulke_kodu { get; set; }

        /// <summary>
        /// Columns marked "float" are held as decimal. A SQL Server float is a double in .NET, and
        /// converting a double to decimal throws OverflowException when its magnitude exceeds
        /// decimal's range of about 7.9e28, and it can round away digits.
        /// </summary>
        [Description("float")]
        public decimal sth_halrehmiktari { get; set; }

        [Description("float")]
        public decimal sth_halrehfiyati { get; set; }

        [Description("float")]
        public decimal sth_halsandikmiktari { get; set; }

        [Description("float")]
        public decimal sth_halsandikfiyati { get; set; }

        [Description("float")]
        public decimal sth_halsandikkdvtutari { get; set; }

        [Description("float")]
        public decimal sth_HalKomisyonuKdv { get; set; }

        [Description("float")]
        public decimal sth_HalRusum { get; set; }

        [Description("tinyint")]
        public byte sth_satistipi { get; set; }

        [Description("datetime")]
        public DateTime sth_vardiya_tarihi { get; set; }

        [Description("tinyint")]
        public byte sth_vardiya_no { get; set; }

        /// <summary>
        /// The five sth_direkt_iscilik_ and five sth_genel_uretim_ values are separate numbered
        /// decimals, not a collection. Code that walks them has to name each one or find them
        /// through reflection.
        /// </summary>
        [Description("float")]
        public decimal sth_direkt_iscilik_1 { get; set; }

        [Description("float")]
        public decimal sth_direkt_iscilik_2 { get; set; }

        [Description("float")]
        public decimal sth_direkt_iscilik_3 { get; set; }

        [Description("float")]
        public decimal sth_direkt_iscilik_4 { get; set; }

        [Description("float")]
        public decimal sth_direkt_iscilik_5 { get; set; }

        [Description("float")]
        public decimal sth_genel_uretim_1 { get; set; }

        [Description("float")]
        public decimal sth_genel_uretim_2 { get; set; }

        [Description("float")]
        public decimal sth_genel_uretim_3 { get; set; }

        [Description("float")]
        public decimal sth_genel_uretim_4 { get; set; }

        [Description("float")]
        public decimal sth_genel_uretim_5 { get; set; }

        [Description("datetime")]
        public DateTime sth_fis_tarihi2 { get; set; }

        [Description("int")]
        public int sth_fis_sirano2 { get; set; }

        /// <summary>
        /// The sth_fiyfark_esas_ group is an nvarchar-6 string followed by two ints. This mirrors
        /// the sth_iade_evrak_ string-and-int pair above, with one extra int.
        /// </summary>
        [Description("nvarchar-6")]
        public string sth_fiyfark_esas_evrak_seri { get; set; }

        [Description("int")]
        public int sth_fiyfark_esas_evrak_sira { get; set; }

        [Description("int")]
        public int sth_fiyfark_esas_satir_no { get; set; }

        [Description("nvarchar-5")]
        public string sth_istisna { get; set; }

        [Description("tinyint")]
        public byte sth_otv_tevkifat_turu { get; set; }

        [Description("float")]
        public decimal sth_otv_tevkifat_tutari { get; set; }

        /// <summary>
        /// The list ends with two more _dbcno/_recno pairs. To add a column, add a property with a
        /// matching Description string, since the class keeps no other list of its columns.
        /// </summary>
        [Description("int")]
        public int sth_servishar_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_servishar_recid_recno { get; set; }

        [Description("int")]
        public int sth_bakimsarf_recid_dbcno { get; set; }

        [Description("int")]
        public int sth_bakimsarf_recid_recno { get; set; }


        #endregion

    }
}
