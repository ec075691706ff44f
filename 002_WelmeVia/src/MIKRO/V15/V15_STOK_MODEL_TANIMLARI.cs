/*
 * A MIKROBASE-derived property bag with the seventeen shared header fields under the mdl_ prefix,
 * followed by two strings. Each property is tagged with a Description giving its SQL Server type.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_MODEL_TANIMLARI : MIKROBASE
    {
        #region contructor
        /// <summary>
        /// The empty constructor leaves every value at its CLR default, so the strings start null.
        /// </summary>
        public V15_STOK_MODEL_TANIMLARI()
        {
        }
        #endregion

        #region class properties

        [Description("int*")]
        public int mdl_RECno { get; set; }

        [Description("int")]
        public int mdl_RECid_DBCno { get; set; }

        [Description("int")]
        public int mdl_RECid_RECno { get; set; }

        /// <summary>
        /// The spelling here is mdl_SpecRECNo with a capital N, and further down it is
        /// mdl_CheckSum. The sibling classes use SpecRECno and checksum. Reflection lookups by name
        /// are case-sensitive by default, so code that builds these names from a shared pattern
        /// will miss both.
        /// </summary>
        [Description("int")]
        public int mdl_SpecRECNo { get; set; }

        [Description("bit")]
        public bool mdl_iptal { get; set; }

        [Description("int")]
        public int mdl_fileid { get; set; }

        [Description("bit")]
        public bool mdl_hidden { get; set; }

        [Description("bit")]
        public bool mdl_kilitli { get; set; }

        [Description("bit")]
        public bool mdl_degisti { get; set; }

        [Description("int")]
        public int mdl_CheckSum { get; set; }

        [Description("int")]
        public int mdl_create_user { get; set; }

        [Description("datetime")]
        public DateTime mdl_create_date { get; set; }

        [Description("int")]
        public int mdl_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime mdl_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string mdl_special1 { get; set; }

        [Description("nvarchar-4")]
        public string mdl_special2 { get; set; }

        [Description("nvarchar-4")]
        public string mdl_special3 { get; set; }

        /// <summary>
        /// mdl_kodu and mdl_ismi are nvarchar-25 and nvarchar-90 in the attribute only.
        /// </summary>
        [Description("nvarchar-25")]
        public string mdl_kodu { get; set; }

        [Description("nvarchar-90")]
        public string mdl_ismi { get; set; }


        #endregion

    }
}
