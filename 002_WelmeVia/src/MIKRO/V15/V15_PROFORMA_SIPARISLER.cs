/*
 * Holds one row of data as plain public auto-properties, each tagged with a DescriptionAttribute
 * whose text names a SQL Server column type, such as "int", "bit" or "nvarchar-25". Beyond what it
 * inherits from MIKROBASE, the class has no logic: values move only through the getters and
 * setters, so no call order is needed and nothing is checked on assignment. Tags and C# types pair
 * the same way throughout: int to int, bit to bool, tinyint to byte, datetime to DateTime,
 * nvarchar to string and float to decimal. The attribute is the only place the SQL type is
 * recorded, which matters for float, where the property type alone would suggest decimal.
 */
using System;
using WelmeVia.MIKRO.V14;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Every property carries the pro_ prefix, which V15_PROJELER also uses, so a name such as
    /// pro_durumu or pro_aciklama refers to a different property depending on which of the two
    /// classes the object is.
    /// </summary>
    public class V15_PROFORMA_SIPARISLER : MIKROBASE
    {
        /// <summary>
        /// Only this property's tag ends in an asterisk, setting it apart from the plain "int"
        /// tags; the asterisk is part of the attribute string, so an exact comparison with "int"
        /// does not match it.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int pro_RECno { get; set; }

        /// <summary>
        /// These two ints belong together by their shared pro_RECid_ prefix; the same _DBCno/_RECno
        /// suffix pair recurs below for pro_stalRecId, pro_teklifRecId, pro_RezRecId and
        /// pro_yetkili_recid, the last spelled in lower case.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pro_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_RECid_RECno { get; set; }

        /// <summary>
        /// Spelled pro_SpecRecNo here but pro_SpecRECno in V15_PROJELER; reflection lookups by name
        /// are case-sensitive unless told to ignore case, so one string cannot find this property
        /// on both classes.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pro_SpecRecNo { get; set; }

        /// <summary>
        /// A bit column maps to bool, so this flag and every other bool below reads false until
        /// assigned, which cannot be told apart from a stored false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool pro_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_create_user { get; set; }

        /// <summary>
        /// default(DateTime) lies below the earliest value SQL Server's datetime type can store, so
        /// an unassigned date here or in any other DateTime property has no matching column value;
        /// nothing in this class assigns a starting date.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime pro_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_lastup_date { get; set; }

        /// <summary>
        /// The number in the nvarchar tag is not enforced by the string property: a value of any
        /// length is accepted, and the default is null rather than an empty string.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string pro_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pro_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pro_special3 { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_firmano { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_subeno { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_tarihi { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_testarihi { get; set; }

        /// <summary>
        /// tinyint maps to byte, which holds only 0 to 255; assigning from an int needs an explicit
        /// cast, and in an unchecked context 300 becomes 44 (300 minus 256) instead of failing.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte pro_tipi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_cinsi { get; set; }

        /// <summary>
        /// This nvarchar-6 string and the int after it form a pair by their shared pro_evrakno_
        /// prefix; pro_onodeme_evrak_seri and pro_onodeme_evrak_sira further down repeat the same
        /// string-plus-int shape.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-6")]
        public string pro_evrakno_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_evrakno_sira { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_satirno { get; set; }

        [System.ComponentModel.Description("nvarchar-20")]
        public string pro_belge_no { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_belge_tarihi { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_saticikodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_mustkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_stokkodu { get; set; }

        /// <summary>
        /// Tagged float but typed decimal: if a value arrives as a double, converting it rounds to
        /// about 15 significant digits (0.1 becomes 0.1m), and NaN, infinities or magnitudes beyond
        /// decimal's roughly 7.9e28 throw OverflowException; every float-tagged property here
        /// shares this.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pro_bfiyati { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_miktar { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_birim_pntr { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_tesmiktari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_tutari { get; set; }

        /// <summary>
        /// Six pro_iskonto decimals are followed by four pro_masraf decimals; the ten pro_isk_mas
        /// bytes and ten pro_sat_isk_mas bools further down match that combined count, though
        /// nothing in this class links them.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pro_iskonto1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_iskonto2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_iskonto3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_iskonto4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_iskonto5 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_iskonto6 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_masraf1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_masraf2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_masraf3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_masraf4 { get; set; }

        /// <summary>
        /// Each ...pntr byte is followed by a decimal of the same stem: pro_vergipntr with
        /// pro_vergi, pro_masrafvergipntr with pro_masrafvergi, and later pro_Otv_Pntr with
        /// pro_Otv_Vergi; setting one never changes its partner.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte pro_vergipntr { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_vergi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_masrafvergipntr { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_masrafvergi { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_opno { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string pro_aciklama { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string pro_aciklama2 { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_depono { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_onaylayanKul_no { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_vergisiz { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_kapat { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_promosyon_fl { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_cari_sormerk { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_stok_sormerk { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_cari_grupno { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_dovizcinsi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_dovizkuru { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_altdovizkuru { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_adresno { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pro_teslimturu { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_cagrilabilir_fl { get; set; }

        /// <summary>
        /// Another pair of ints sharing a prefix, named DbID/RecID instead of the _DBCno/_RECno
        /// suffixes used elsewhere, so code that finds such pairs by suffix will not see this one.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pro_sipDbID { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_sipRecID { get; set; }

        /// <summary>
        /// Ten tinyint properties numbered 1 to 10 with an underscore before the digit, while the
        /// ten bools that follow are numbered pro_sat_isk_mas1 to 10 with none; names built in a
        /// loop must follow each spelling.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_1 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_2 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_4 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_5 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_6 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_7 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_8 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_9 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_isk_mas_10 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas1 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas2 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas3 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas4 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas5 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas6 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas7 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas8 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas9 { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pro_sat_isk_mas10 { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_Exp_Imp_Kodu { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_karoani { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_durumu { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_stalRecId_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_stalRecId_RECno { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_planlananmiktar { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_teklifRecId_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_teklifRecId_RECno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_parti_kodu { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_lot_no { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_projekodu { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_fiyat_liste_no { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_Otv_Pntr { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_Otv_Vergi { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_otvtutari { get; set; }

        /// <summary>
        /// Unlike the bit-tagged _fl properties, this one is tinyint and byte, so it can hold any
        /// value from 0 to 255 and has to be compared as a number rather than read as true or
        /// false.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte pro_OtvVergisiz_Fl { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_paket_kod { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_RezRecId_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_RezRecId_RECno { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_harekettipi { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_yetkili_recid_dbcno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_yetkili_recid_recno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pro_kapatmanedenkod { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pro_gecerlilik_tarihi { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte pro_onodeme_evrak_tip { get; set; }

        [System.ComponentModel.Description("nvarchar-6")]
        public string pro_onodeme_evrak_seri { get; set; }

        [System.ComponentModel.Description("int")]
        public int pro_onodeme_evrak_sira { get; set; }

        /// <summary>
        /// These last two decimals, like every float-tagged property, start at 0m, so an unset
        /// quantity reads the same as a recorded zero.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pro_rezervasyon_miktari { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pro_rezerveden_teslim_edilen { get; set; }
    }
}
