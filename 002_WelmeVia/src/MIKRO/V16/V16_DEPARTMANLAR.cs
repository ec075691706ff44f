/*
 * Defines a plain column holder derived from MIKROBASE, with no behaviour of its own. It has the
 * same sixteen header properties as the other classes in this document under the pdp_ prefix,
 * followed by a few code and name strings and two decimals. Each Description attribute gives the
 * SQL type and, for strings, a length that the property itself never checks.
 */
namespace WelmeVia.MIKRO.V16
{
    public class V16_DEPARTMANLAR : MIKROBASE
    {
        public V16_DEPARTMANLAR()
        {
        }

        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid pdp_Guid { get; set; }
        [System.ComponentModel.Description("int")]
        public int pdp_DBCno { get; set; }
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
        public System.DateTime pdp_create_date { get; set; }
        [System.ComponentModel.Description("int")]
        public int pdp_lastup_user { get; set; }
        [System.ComponentModel.Description("datetime")]
        public System.DateTime pdp_lastup_date { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special1 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special2 { get; set; }
        [System.ComponentModel.Description("nvarchar-4")]
        public string pdp_special3 { get; set; }
        /// <summary>
        /// pdp_kodu allows 25 characters and pdp_adi allows 127, the longest limit in this class.
        /// Nothing here trims or rejects longer values.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_kodu { get; set; }
        [System.ComponentModel.Description("nvarchar-127")]
        public string pdp_adi { get; set; }
        [System.ComponentModel.Description("nvarchar-10")]
        public string pdp_muhkodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_sormer { get; set; }
        /// <summary>
        /// Both "float" columns are held as decimal, so reading a double into them goes through
        /// conversion and throws OverflowException beyond decimal's range.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal pdp_KTprimyuzde { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal pdp_TTprimyuzde { get; set; }
        /// <summary>
        /// The last two strings share the nvarchar-25 length used by the code columns across this
        /// document.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_projekodu { get; set; }
        [System.ComponentModel.Description("nvarchar-25")]
        public string pdp_calismakodu { get; set; }
    }
}
