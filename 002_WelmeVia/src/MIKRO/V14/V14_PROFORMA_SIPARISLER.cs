/*
 * Holds one database row as a plain object derived from MIKROBASE: each public auto-property
 * stands for one column, and its Description attribute records that column's SQL type, with the
 * nvarchar length after a hyphen. The class has no logic of its own, so data moves in and out only
 * through the getters and setters, and anything that reads the attributes sees the type strings
 * exactly as written here. The mapping from SQL type to C# type holds throughout: int to int, bit
 * to bool, tinyint to byte, datetime to DateTime, nvarchar to string and float to decimal. The
 * first seventeen properties, from pro_RECno to pro_special3, form a header block that
 * V14_PROJELER and V14_SATINALMA_SARTLARI repeat with the same types and order under their own
 * prefixes.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V14
{
    public class V14_PROFORMA_SIPARISLER : MIKROBASE
    {
        /// <summary>
        /// The parameterless constructor adds no setup, so any property not assigned elsewhere
        /// keeps its type default: 0 for numbers, false for flags, null for strings and
        /// DateTime.MinValue for dates.
        /// </summary>
        public V14_PROFORMA_SIPARISLER()
        {
        }

        /// <summary>
        /// Only this first property carries "int*" instead of "int", and the first property of each
        /// of the other two classes carries the same mark, so the asterisk is the one thing in the
        /// attribute text that sets this column apart from the other int columns.
        /// </summary>
        [Description("int*")]

        public int pro_RECno { get; set; }

        /// <summary>
        /// pro_RECid_DBCno and pro_RECid_RECno are two separate int columns, and the class never
        /// ties them together, so whoever fills the object must set both to keep them consistent.
        /// </summary>
        [Description("int")]

        public int pro_RECid_DBCno { get; set; }

        [Description("int")]

        public int pro_RECid_RECno { get; set; }

        /// <summary>
        /// Written pro_SpecRecNo here but pro_SpecRECno in V14_PROJELER; C# member names are
        /// case-sensitive, so code shared between the two classes cannot use one spelling for both.
        /// </summary>
        [Description("int")]

        public int pro_SpecRecNo { get; set; }

        /// <summary>
        /// Each "bit" column is held as bool, so a new object reports false for every flag until a
        /// value is assigned.
        /// </summary>
        [Description("bit")]

        public bool pro_iptal { get; set; }

        [Description("int")]

        public int pro_fileid { get; set; }

        [Description("bit")]

        public bool pro_hidden { get; set; }

        [Description("bit")]

        public bool pro_kilitli { get; set; }

        [Description("bit")]

        public bool pro_degisti { get; set; }

        [Description("int")]

        public int pro_checksum { get; set; }

        [Description("int")]

        public int pro_create_user { get; set; }

        /// <summary>
        /// An unassigned DateTime stays at DateTime.MinValue, which is below the smallest value SQL
        /// Server's datetime type accepts, so the date must be set before it is written to a
        /// datetime column.
        /// </summary>
        [Description("datetime")]

        public DateTime pro_create_date { get; set; }

        [Description("int")]

        public int pro_lastup_user { get; set; }

        [Description("datetime")]

        public DateTime pro_lastup_date { get; set; }

        /// <summary>
        /// The length 4 appears only in the attribute text; the string setter accepts null and
        /// strings of any length.
        /// </summary>
        [Description("nvarchar-4")]

        public string pro_special1 { get; set; }

        [Description("nvarchar-4")]

        public string pro_special2 { get; set; }

        [Description("nvarchar-4")]

        public string pro_special3 { get; set; }

        [Description("int")]

        public int pro_firmano { get; set; }

        [Description("int")]

        public int pro_subeno { get; set; }

        [Description("datetime")]

        public DateTime pro_tarihi { get; set; }

        [Description("datetime")]

        public DateTime pro_testarihi { get; set; }

        /// <summary>
        /// A tinyint and a byte both span 0 to 255, so every column value fits this property with
        /// no loss.
        /// </summary>
        [Description("tinyint")]

        public byte pro_tipi { get; set; }

        [Description("tinyint")]

        public byte pro_cinsi { get; set; }

        [Description("nvarchar-6")]

        public string pro_evrakno_seri { get; set; }

        [Description("int")]

        public int pro_evrakno_sira { get; set; }

        [Description("int")]

        public int pro_satirno { get; set; }

        [Description("nvarchar-20")]

        public string pro_belge_no { get; set; }

        [Description("datetime")]

        public DateTime pro_belge_tarihi { get; set; }

        [Description("nvarchar-25")]

        public string pro_saticikodu { get; set; }

        [Description("nvarchar-25")]

        public string pro_mustkodu { get; set; }

        [Description("nvarchar-25")]

        public string pro_stokkodu { get; set; }

        /// <summary>
        /// The attribute says float while the property is decimal, so a value moving between the
        /// column and this property goes through a conversion between double and decimal.
        /// </summary>
        [Description("float")]

        public decimal pro_bfiyati { get; set; }

        [Description("float")]

        public decimal pro_miktar { get; set; }

        [Description("tinyint")]

        public byte pro_birim_pntr { get; set; }

        [Description("float")]

        public decimal pro_tesmiktari { get; set; }

        [Description("float")]

        public decimal pro_tutari { get; set; }

        /// <summary>
        /// Six pro_iskonto columns, numbered 1 to 6, are stored side by side; the class computes no
        /// total or combination of them.
        /// </summary>
        [Description("float")]

        public decimal pro_iskonto1 { get; set; }

        [Description("float")]

        public decimal pro_iskonto2 { get; set; }

        [Description("float")]

        public decimal pro_iskonto3 { get; set; }

        [Description("float")]

        public decimal pro_iskonto4 { get; set; }

        [Description("float")]

        public decimal pro_iskonto5 { get; set; }

        [Description("float")]

        public decimal pro_iskonto6 { get; set; }

        /// <summary>
        /// Four pro_masraf columns follow the six pro_iskonto ones, each a separate decimal.
        /// </summary>
        [Description("float")]

        public decimal pro_masraf1 { get; set; }

        [Description("float")]

        public decimal pro_masraf2 { get; set; }

        [Description("float")]

        public decimal pro_masraf3 { get; set; }

        [Description("float")]

        public decimal pro_masraf4 { get; set; }

        /// <summary>
        /// pro_vergipntr is a byte column next to the decimal pro_vergi, and pro_masrafvergipntr
        /// pairs with pro_masrafvergi in the same way; the class does not link the values of either
        /// pair.
        /// </summary>
        [Description("tinyint")]

        public byte pro_vergipntr { get; set; }

        [Description("float")]

        public decimal pro_vergi { get; set; }

        [Description("tinyint")]

        public byte pro_masrafvergipntr { get; set; }

        [Description("float")]

        public decimal pro_masrafvergi { get; set; }

        [Description("int")]

        public int pro_opno { get; set; }

        /// <summary>
        /// Both pro_aciklama columns are nvarchar-40 here, while pro_aciklama in V14_PROJELER is
        /// nvarchar-50, so the same property name has different limits in the two classes.
        /// </summary>
        [Description("nvarchar-40")]

        public string pro_aciklama { get; set; }

        [Description("nvarchar-40")]

        public string pro_aciklama2 { get; set; }

        [Description("int")]

        public int pro_depono { get; set; }

        [Description("int")]

        public int pro_onaylayanKul_no { get; set; }

        [Description("bit")]

        public bool pro_vergisiz { get; set; }

        [Description("bit")]

        public bool pro_kapat { get; set; }

        [Description("bit")]

        public bool pro_promosyon_fl { get; set; }

        [Description("nvarchar-25")]

        public string pro_cari_sormerk { get; set; }

        [Description("nvarchar-25")]

        public string pro_stok_sormerk { get; set; }

        [Description("tinyint")]

        public byte pro_cari_grupno { get; set; }

        [Description("tinyint")]

        public byte pro_dovizcinsi { get; set; }

        [Description("float")]

        public decimal pro_dovizkuru { get; set; }

        [Description("float")]

        public decimal pro_altdovizkuru { get; set; }

        [Description("int")]

        public int pro_adresno { get; set; }

        [Description("nvarchar-4")]

        public string pro_teslimturu { get; set; }

        [Description("bit")]

        public bool pro_cagrilabilir_fl { get; set; }

        /// <summary>
        /// pro_sipDbID and pro_sipRecID form another pair of separate int columns, spelled
        /// differently from the _DBCno and _RECno pairs elsewhere in this class.
        /// </summary>
        [Description("int")]

        public int pro_sipDbID { get; set; }

        [Description("int")]

        public int pro_sipRecID { get; set; }

        /// <summary>
        /// Ten byte columns, pro_isk_mas_1 to pro_isk_mas_10, as many as the six pro_iskonto and
        /// four pro_masraf columns combined.
        /// </summary>
        [Description("tinyint")]

        public byte pro_isk_mas_1 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_2 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_3 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_4 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_5 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_6 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_7 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_8 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_9 { get; set; }

        [Description("tinyint")]

        public byte pro_isk_mas_10 { get; set; }

        /// <summary>
        /// The ten bool columns in this series have no underscore before their number
        /// (pro_sat_isk_mas1), unlike pro_isk_mas_1 above, so code that builds these names from an
        /// index must follow each pattern as written.
        /// </summary>
        [Description("bit")]

        public bool pro_sat_isk_mas1 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas2 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas3 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas4 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas5 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas6 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas7 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas8 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas9 { get; set; }

        [Description("bit")]

        public bool pro_sat_isk_mas10 { get; set; }

        [Description("nvarchar-25")]

        public string pro_Exp_Imp_Kodu { get; set; }

        [Description("float")]

        public decimal pro_karoani { get; set; }

        [Description("tinyint")]

        public byte pro_durumu { get; set; }

        /// <summary>
        /// pro_stalRecId, pro_teklifRecId, pro_RezRecId and pro_yetkili_recid each split into a
        /// _DBCno and a _RECno int column, the same shape as the pro_RECid pair in the header.
        /// </summary>
        [Description("int")]

        public int pro_stalRecId_DBCno { get; set; }

        [Description("int")]

        public int pro_stalRecId_RECno { get; set; }

        [Description("float")]

        public decimal pro_planlananmiktar { get; set; }

        [Description("int")]

        public int pro_teklifRecId_DBCno { get; set; }

        [Description("int")]

        public int pro_teklifRecId_RECno { get; set; }

        [Description("nvarchar-25")]

        public string pro_parti_kodu { get; set; }

        [Description("int")]

        public int pro_lot_no { get; set; }

        [Description("nvarchar-25")]

        public string pro_projekodu { get; set; }

        [Description("int")]

        public int pro_fiyat_liste_no { get; set; }

        /// <summary>
        /// The pro_Otv columns repeat the byte-plus-decimal shape of pro_vergipntr and pro_vergi,
        /// with the extra decimal pro_otvtutari after them.
        /// </summary>
        [Description("tinyint")]

        public byte pro_Otv_Pntr { get; set; }

        [Description("float")]

        public decimal pro_Otv_Vergi { get; set; }

        [Description("float")]

        public decimal pro_otvtutari { get; set; }

        /// <summary>
        /// pro_OtvVergisiz_Fl is a tinyint held as a byte, while pro_vergisiz is a bit held as a
        /// bool, so this one can hold values other than 0 and 1.
        /// </summary>
        [Description("tinyint")]

        public byte pro_OtvVergisiz_Fl { get; set; }

        [Description("nvarchar-25")]

        public string pro_paket_kod { get; set; }

        [Description("int")]

        public int pro_RezRecId_DBCno { get; set; }

        [Description("int")]

        public int pro_RezRecId_RECno { get; set; }

        [Description("tinyint")]

        public byte pro_harekettipi { get; set; }

        [Description("int")]

        public int pro_yetkili_recid_dbcno { get; set; }

        [Description("int")]

        public int pro_yetkili_recid_recno { get; set; }

        /// <summary>
        /// The last column in the class is a plain nvarchar-25 string; as with every string here,
        /// its length limit appears only in the attribute.
        /// </summary>
        [Description("nvarchar-25")]

        public string pro_kapatmanedenkod { get; set; }
    }
}
