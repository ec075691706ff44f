/*
 * Holds one record as public auto-properties deriving from MIKROBASE, each tagged with a column
 * type through a Description attribute, and contains no logic. After the shared leading block, its
 * own fields are text codes plus two float-tagged numbers held as decimal.
 */
using System;

namespace WelmeVia.MIKRO.V14
{
    public class V14_DEPARTMANLAR : MIKROBASE
    {
        /// <summary>
        /// The only property here tagged int*, matching the first property of each sibling class.
        /// </summary>
        [System.ComponentModel.Description("int*")]
        public int pdp_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pdp_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pdp_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int pdp_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pdp_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int pdp_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pdp_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pdp_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool pdp_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int pdp_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int pdp_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pdp_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int pdp_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime pdp_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special3 { get; set; }

        /// <summary>
        /// pdp_kodu carries nvarchar-25, the same tag as the leading text key of the sibling
        /// classes. pdp_muhkodu is tagged nvarchar-10, shorter than the nvarchar-40 fields of
        /// similar name elsewhere.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string pdp_adi { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string pdp_muhkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_sormer { get; set; }

        /// <summary>
        /// pdp_KTprimyuzde and pdp_TTprimyuzde are float-tagged but decimal-typed, so assigning a
        /// double needs a cast, and a double beyond decimal's range makes that cast throw
        /// OverflowException. Both read 0 when unset.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pdp_KTprimyuzde { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal pdp_TTprimyuzde { get; set; }

        /// <summary>
        /// The last two fields are nvarchar-25 strings that read null until set. No trimming or
        /// length check applies to them.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_projekodu { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_calismakodu { get; set; }
    }
}
