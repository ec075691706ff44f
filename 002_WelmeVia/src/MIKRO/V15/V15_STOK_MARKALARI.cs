/*
 * A MIKROBASE-derived property bag holding the seventeen shared header fields with the mrk_ prefix
 * and then two strings. Each property has a Description naming its SQL Server type, and the class
 * adds no behavior.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_MARKALARI : MIKROBASE
    {
        #region contructor
        /// <summary>
        /// Nothing is assigned, so the strings begin as null and the DateTime fields as
        /// DateTime.MinValue.
        /// </summary>
        public V15_STOK_MARKALARI()
        {
        }
        #endregion

        #region class properties

        /// <summary>
        /// This property alone carries "int*" rather than "int".
        /// </summary>
        [Description("int*")]
        public int mrk_RECno { get; set; }

        [Description("int")]
        public int mrk_RECid_DBCno { get; set; }

        [Description("int")]
        public int mrk_RECid_RECno { get; set; }

        [Description("int")]
        public int mrk_SpecRECno { get; set; }

        [Description("bit")]
        public bool mrk_iptal { get; set; }

        [Description("int")]
        public int mrk_fileid { get; set; }

        [Description("bit")]
        public bool mrk_hidden { get; set; }

        [Description("bit")]
        public bool mrk_kilitli { get; set; }

        [Description("bit")]
        public bool mrk_degisti { get; set; }

        [Description("int")]
        public int mrk_checksum { get; set; }

        [Description("int")]
        public int mrk_create_user { get; set; }

        [Description("datetime")]
        public DateTime mrk_create_date { get; set; }

        [Description("int")]
        public int mrk_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime mrk_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string mrk_special1 { get; set; }

        [Description("nvarchar-4")]
        public string mrk_special2 { get; set; }

        [Description("nvarchar-4")]
        public string mrk_special3 { get; set; }

        /// <summary>
        /// mrk_kod has the same nvarchar-25 length as ktg_kod and mdl_kodu. mrk_ismi records 90.
        /// Neither limit is enforced by the setter.
        /// </summary>
        [Description("nvarchar-25")]
        public string mrk_kod { get; set; }

        [Description("nvarchar-90")]
        public string mrk_ismi { get; set; }


        #endregion

    }
}
