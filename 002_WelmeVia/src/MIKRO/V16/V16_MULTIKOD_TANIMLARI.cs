/*
 * Holds one MULTIKOD_TANIMLARI row as plain auto-properties whose names are the column names and
 * whose Description strings are the SQL types. After the columns from Guid through special3 that
 * every row class here shares, it carries two code columns, two wide text columns, a type byte, a
 * flag and four repeated unit slots. Each slot is a byte pntr, an ad string and a decimal katsayi.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the MULTIKOD_TANIMLARI table in ERP version 16: the columns of the Ortak MULTIKOD_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_MULTIKOD_TANIMLARI : MIKROBASE
    {
        /// <summary>
        /// Chains to the parameterless MIKROBASE constructor and sets nothing, so every property
        /// keeps its CLR default until assigned.
        /// </summary>
        public V16_MULTIKOD_TANIMLARI() : base()
        {
        }

        /// <summary>
        /// Guid.Empty until assigned. Its Description is the only one in the class marked with an
        /// asterisk.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid mcod_Guid { get; set; }

        [Description("int")]
        public int mcod_DBCno { get; set; }

        [Description("int")]
        public int mcod_SpecRecNo { get; set; }

        [Description("bit")]
        public bool mcod_Iptal { get; set; }

        [Description("int")]
        public int mcod_fileid { get; set; }

        [Description("bit")]
        public bool mcod_hidden { get; set; }

        [Description("bit")]
        public bool mcod_kilitli { get; set; }

        [Description("bit")]
        public bool mcod_degisti { get; set; }

        [Description("int")]
        public int mcod_CheckSum { get; set; }

        [Description("int")]
        public int mcod_create_user { get; set; }

        [Description("datetime")]
        public System.DateTime mcod_create_date { get; set; }

        [Description("int")]
        public int mcod_lastup_user { get; set; }

        [Description("datetime")]
        public System.DateTime mcod_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string mcod_special1 { get; set; }

        [Description("nvarchar-4")]
        public string mcod_special2 { get; set; }

        [Description("nvarchar-4")]
        public string mcod_special3 { get; set; }

        [Description("nvarchar-25")]
        public string mcod_carikodu { get; set; }

        [Description("nvarchar-25")]
        public string mcod_stokkod { get; set; }

        /// <summary>
        /// These two nvarchar-4000 columns are far wider than the nvarchar-25 code columns above
        /// them.
        /// </summary>
        [Description("nvarchar-4000")]
        public string mcod_caristok_kod { get; set; }

        [Description("nvarchar-4000")]
        public string mcod_caristok_ismi { get; set; }

        [Description("tinyint")]
        public byte mcod_tipi { get; set; }

        /// <summary>
        /// bit maps to bool, so the column's two states become false and true, and an unset row
        /// reads false.
        /// </summary>
        [Description("bit")]
        public bool mcod_herseferindeeslestir_fl { get; set; }

        /// <summary>
        /// This is slot 1 of four identical groups: pntr is a tinyint in 0 to 255, ad an
        /// nvarchar-4000 string, and katsayi a float held as decimal. Slots 2 to 4 repeat the
        /// pattern with only the digit changed.
        /// </summary>
        [Description("tinyint")]
        public byte mcod_birim1_pntr { get; set; }

        [Description("nvarchar-4000")]
        public string mcod_caribirim1_ad { get; set; }

        [Description("float")]
        public decimal mcod_birim1_katsayi { get; set; }

        [Description("tinyint")]
        public byte mcod_birim2_pntr { get; set; }

        [Description("nvarchar-4000")]
        public string mcod_caribirim2_ad { get; set; }

        [Description("float")]
        public decimal mcod_birim2_katsayi { get; set; }

        [Description("tinyint")]
        public byte mcod_birim3_pntr { get; set; }

        [Description("nvarchar-4000")]
        public string mcod_caribirim3_ad { get; set; }

        [Description("float")]
        public decimal mcod_birim3_katsayi { get; set; }

        [Description("tinyint")]
        public byte mcod_birim4_pntr { get; set; }

        [Description("nvarchar-4000")]
        public string mcod_caribirim4_ad { get; set; }

        [Description("float")]
        public decimal mcod_birim4_katsayi { get; set; }
    }
}
