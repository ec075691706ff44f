/*
 * Describes one record of a table as a plain data object: each auto-property stands for one
 * column, and its Description attribute names the column's SQL Server type. It opens with the same
 * thirteen header columns and types as the other two classes, but names its three nvarchar-4
 * fields ozelkod rather than special. Next come two identifying columns, then ten numbered decimal
 * values paired by number with ten numbered texts. These are followed by dates, weights and
 * dimensions, a further ten code slots and a final long text. No method or check ties any of these
 * together.
 */
using System;
using TeldaRia;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// There is no constructor, so each property keeps its .NET default until it is set. Strings
    /// are null, decimals are zero, Guids are Guid.Empty and dates are DateTime.MinValue.
    /// </summary>
    public class V16_PARTILOT : MIKROBASE
    {
         /// <summary>
         /// Only this property carries the asterisk in its Description text.
         /// </summary>
         [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid pl_Guid { get; set; }

        [System.ComponentModel.Description("int")]
        public int pl_DBCno { get; set; }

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
        /// These fields have the same type and 4-character limit as the special1 to special3 fields
        /// in the other classes, but a different name. Code that matches columns by name across the
        /// classes has to allow for this difference.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string pl_ozelkod1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pl_ozelkod2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pl_ozelkod3 { get; set; }

        /// <summary>
        /// pl_partikodu (string) and pl_lotno (int) are separate columns. The class neither
        /// combines nor checks them as a pair.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_partikodu { get; set; }

        [System.ComponentModel.Description("int")]
        public int pl_lotno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pl_stokkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string pl_aciklama { get; set; }

        /// <summary>
        /// deg1 to deg10 are float columns held as decimal, so values convert across the range and
        /// precision limits of decimal. There are ten separate properties, not an array.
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

        /// <summary>
        /// aciklama1 to aciklama10 use the same numbering as deg1 to deg10. Nothing in the class
        /// links text n to value n, and each text holds at most 25 characters.
        /// </summary>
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
        /// Like pl_uretim_tar below, this is a datetime column. Its DateTime.MinValue default falls
        /// before the earliest date SQL Server's datetime accepts, which is in 1753.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime pl_son_kullanim_tar { get; set; }

        /// <summary>
        /// The six float columns from here to pl_OzgulAgirlik are all held as decimal. The class
        /// keeps no relation between them; for example, it does not compare pl_DaraliKilo with
        /// pl_SafiKilo.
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
        /// kod1 to kod10 are a third run of ten numbered 25-character string slots, each set on its
        /// own.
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

        [System.ComponentModel.Description("datetime")]
        public DateTime pl_uretim_tar { get; set; }

        /// <summary>
        /// This last column allows up to 127 characters, the longest limit in this class.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-127")]
        public string pl_Idis_etiketno { get; set; }

    }
}
