/*
 * Declares three record classes, V14_ODEME_LISTESI, V14_ODEME_PLANLARI and V14_PARTILOT. Each
 * derives from MIKROBASE and holds only public auto-properties, with no logic of its own. Every
 * property carries a System.ComponentModel.Description string naming a SQL column type, sometimes
 * with a hyphenated number (nvarchar-25) or an asterisk (int*), so reflection over the attributes
 * yields each column's declared type next to its CLR type. All three classes open with the same
 * seventeen leading columns under their own prefix, then list their own columns. The classes share
 * no state and need no call order.
 */
using System;
using System.Data.SqlClient;
using TeldaRia;

namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Record class whose properties all use the ol_ prefix. The layout is the seventeen leading
    /// columns followed by amounts, dates, and two runs of ten numbered string columns.
    /// </summary>
    public class V14_ODEME_LISTESI : MIKROBASE
    {
        /// <summary>
        /// Empty constructor, so each property starts at its CLR default until set: 0 for int,
        /// decimal and Byte, false for bool, DateTime.MinValue for dates and null for strings.
        /// </summary>
        public V14_ODEME_LISTESI()
        {
        }

        /// <summary>
        /// Only this property in the class has an asterisk in its Description, which sets it apart
        /// from the other int columns. The same mark appears on odp_RECno and pl_RECno.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int ol_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_RECid_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_RECid_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_SpecRECno { get; set; }
        /// <summary>
        /// Each "bit" column maps to a non-nullable bool, so a row value of 0 and an unset property
        /// both read as false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ol_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ol_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ol_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool ol_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_create_user { get; set; }
        /// <summary>
        /// DateTime is non-nullable, so an unset date stays DateTime.MinValue, which is earlier
        /// than the lowest value SQL Server's datetime type holds.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_lastup_date { get; set; }
        /// <summary>
        /// The setter does not check the hyphenated number in the Description. A string longer than
        /// four characters is accepted here, and any limit is left to whatever consumes the
        /// attribute.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string ol_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string ol_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string ol_special3 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_Carikodu { get; set; }
        /// <summary>
        /// The Description says "float" while the property is decimal, so attribute readers see the
        /// column type, not the CLR type. The same pairing holds for every float column in the
        /// file.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal ol_Tutari { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_OrtVadeTarih { get; set; }
        /// <summary>
        /// Ten separate numbered properties rather than a collection. Code that fills or reads them
        /// must name each of ol_CekList1 through ol_CekList10 in turn.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList1 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList2 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList3 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList4 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList5 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList6 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList7 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList8 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList9 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_CekList10 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ol_OdenenTutar { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ol_OdenenVade { get; set; }
        /// <summary>
        /// tinyint maps to Byte, so values are limited to 0 through 255. Anything outside that
        /// range cannot be stored in this property.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte ol_OdemeCinsi { get; set; }
        /// <summary>
        /// A second run of ten numbered nvarchar-25 columns, built the same way as the ol_CekList
        /// run above.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd1 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd2 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd3 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd4 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd5 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd6 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd7 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd8 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd9 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_KasBankKd10 { get; set; }
        /// <summary>
        /// One of the few columns outside the common 4 and 25 lengths. Its Description carries 14
        /// as the number after the hyphen.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-14")]
        public string ol_KesideYeri { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_opsiyongun { get; set; }
        /// <summary>
        /// Like ol_OdemeCinsi, these two tinyint columns use Byte and default to 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public Byte ol_carigrup { get; set; }
        [System.ComponentModel.Description("tinyint")]
        public Byte ol_caridovizcins { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_srmmrkkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string ol_karsisrmmrkkodu { get; set; }
        /// <summary>
        /// Uses nvarchar-40, the longest string Description in this class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-40")]
        public string ol_aciklama { get; set; }
        [System.ComponentModel.Description("int")]
        public int ol_onaylayankulno { get; set; }
        /// <summary>
        /// Final column of the class, a bit mapped to bool that defaults to false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ol_onayli_fl { get; set; }
    }
}
namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Record class with the odp_ prefix. It repeats the seventeen leading columns and adds only
    /// eight of its own, three of them the longest strings in the file.
    /// </summary>
    public class V14_ODEME_PLANLARI : MIKROBASE
    {
        /// <summary>
        /// Empty like the other constructors, leaving every property at its CLR default.
        /// </summary>
        public V14_ODEME_PLANLARI()
        {
        }

        /// <summary>
        /// Carries the asterisked "int*" Description, like ol_RECno.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int odp_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int odp_RECid_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int odp_RECid_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int odp_SpecRECno { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool odp_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int odp_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool odp_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool odp_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool odp_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public int odp_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public int odp_create_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime odp_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int odp_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime odp_lastup_date { get; set; }
        /// <summary>
        /// The three nvarchar-4 special columns close the shared seventeen-column block in this
        /// class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string odp_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string odp_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string odp_special3 { get; set; }
        /// <summary>
        /// odp_no is an int column while odp_kodu is a string column. A lookup by one does not take
        /// the same value type as the other.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int odp_no { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string odp_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string odp_adi { get; set; }
        /// <summary>
        /// Three columns described as nvarchar-127, the largest hyphenated number anywhere in the
        /// file.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string odp_aratop { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public string odp_masraf { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public string odp_vergi { get; set; }
        /// <summary>
        /// Plain int column ending the class, defaulting to 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int odp_ortgun { get; set; }
    }
}
namespace WelmeVia.MIKRO.V14
{
    /// <summary>
    /// Record class with the pl_ prefix. It has the widest layout of the three, with three
    /// ten-column numbered runs after its leading block.
    /// </summary>
    public class V14_PARTILOT : MIKROBASE
    {
        /// <summary>
        /// Empty constructor, so the decimal measures below start at 0 and the strings start at
        /// null.
        /// </summary>
        public V14_PARTILOT()
        {
        }

        /// <summary>
        /// The asterisked "int*" column again, matching ol_RECno and odp_RECno.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int pl_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int pl_RECid_DBCno { get; set; }
        [System.ComponentModel.Description("int")]
        public int pl_RECid_RECno { get; set; }
        [System.ComponentModel.Description("int")]
        public int pl_SpecRECno { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool pl_iptal { get; set; }
        [System.ComponentModel.Description("int")]
        public int pl_fileid { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool pl_hidden { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool pl_kilitli { get; set; }
        [System.ComponentModel.Description("bit")]
        public bool pl_degisti { get; set; }
        [System.ComponentModel.Description("int")]
        public int pl_checksum { get; set; }
        [System.ComponentModel.Description("int")]
        public int pl_create_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime pl_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int pl_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime pl_lastup_date { get; set; }
        /// <summary>
        /// Where the other two classes have special1 to special3 at this spot, this class has
        /// ozelkod1 to ozelkod3, also nvarchar-4. Column position matches, but names differ.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string pl_ozelkod1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string pl_ozelkod2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string pl_ozelkod3 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_partikodu { get; set; }
        /// <summary>
        /// pl_lotno is an int, while the column beside it, pl_partikodu, is an nvarchar-25 string.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int pl_lotno { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_stokkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-50")]
        public string pl_aciklama { get; set; }
        /// <summary>
        /// Ten decimal columns numbered 1 to 10, followed by ten nvarchar-25 columns with the same
        /// numbering. Each set is a run of separate properties, not an array.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg1 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg2 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg3 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg4 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg5 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg6 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg7 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg8 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg9 { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_olckalkdeg_deg10 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama1 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama2 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama3 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama4 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama5 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama6 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama7 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama8 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama9 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_olckalkdeg_aciklama10 { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than an empty date.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime pl_son_kullanim_tar { get; set; }
        /// <summary>
        /// Six float-described columns held as decimal, each 0 until set.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pl_DaraliKilo { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_SafiKilo { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_En { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_Boy { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_Yukseklik { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pl_OzgulAgirlik { get; set; }
        /// <summary>
        /// The last run of ten numbered nvarchar-25 string columns. Like the runs above, each one
        /// has to be handled by name.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod1 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod2 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod3 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod4 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod5 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod6 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod7 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod8 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod9 { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_kod10 { get; set; }
    }
}
