/*
 * Holds one record under the uh_ prefix: the seventeen shared tagged fields, then a code tagged
 * nvarchar-25 and a text tagged nvarchar-90. With nineteen properties it is the smallest class
 * shown. It adds nothing to MIKROBASE beyond these auto-properties.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_URETIM_HATALARI : MIKROBASE
    {
        [Description("int*")]
        public System.Int32 uh_RECno { get; set; }
        [Description("int")]
        public System.Int32 uh_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 uh_RECid_RECno { get; set; }
        [Description("int")]
        public System.Int32 uh_SpecRECNo { get; set; }
        [Description("bit")]
        public System.Boolean uh_iptal { get; set; }
        [Description("int")]
        public System.Int32 uh_fileid { get; set; }
        [Description("bit")]
        public System.Boolean uh_hidden { get; set; }
        [Description("bit")]
        public System.Boolean uh_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean uh_degisti { get; set; }
        [Description("int")]
        public System.Int32 uh_CheckSum { get; set; }
        [Description("int")]
        public System.Int32 uh_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime uh_create_date { get; set; }
        [Description("int")]
        public System.Int32 uh_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime uh_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public System.String uh_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String uh_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String uh_special3 { get; set; }
        /// <summary>
        /// The width in the tag is not enforced. A 30-character uh_kod is accepted by the setter,
        /// and nothing here trims or rejects it.
        /// </summary>
        [Description("nvarchar-25")]
        public System.String uh_kod { get; set; }
        [Description("nvarchar-90")]
        public System.String uh_aciklama { get; set; }
        /// <summary>
        /// Leaves uh_kod and uh_aciklama null and every number and flag at zero or false until they
        /// are set.
        /// </summary>
        public V15_URETIM_HATALARI()
        {

        }
    }
}
