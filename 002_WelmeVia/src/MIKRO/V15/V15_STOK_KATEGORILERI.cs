/*
 * A MIKROBASE-derived property bag with the same seventeen ktg_ header properties as its sibling
 * classes, followed by three string columns. Each property carries a Description naming its SQL
 * Server type, and nothing in the class reads or checks that text.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_KATEGORILERI : MIKROBASE
    {
        #region contructor
        /// <summary>
        /// Leaves every property at its default, so ktg_kod, ktg_isim and ktg_aciklama start null
        /// and the two DateTime fields start at DateTime.MinValue.
        /// </summary>
        public V15_STOK_KATEGORILERI()
        {
        }
        #endregion

        #region class properties

        /// <summary>
        /// This is the only "int*" attribute in the class.
        /// </summary>
        [Description("int*")]
        public int ktg_RECno { get; set; }

        [Description("int")]
        public int ktg_RECid_DBCno { get; set; }

        [Description("int")]
        public int ktg_RECid_RECno { get; set; }

        [Description("int")]
        public int ktg_SpecRECno { get; set; }

        [Description("bit")]
        public bool ktg_iptal { get; set; }

        [Description("int")]
        public int ktg_fileid { get; set; }

        [Description("bit")]
        public bool ktg_hidden { get; set; }

        [Description("bit")]
        public bool ktg_kilitli { get; set; }

        [Description("bit")]
        public bool ktg_degisti { get; set; }

        [Description("int")]
        public int ktg_checksum { get; set; }

        [Description("int")]
        public int ktg_create_user { get; set; }

        [Description("datetime")]
        public DateTime ktg_create_date { get; set; }

        [Description("int")]
        public int ktg_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime ktg_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string ktg_special1 { get; set; }

        [Description("nvarchar-4")]
        public string ktg_special2 { get; set; }

        [Description("nvarchar-4")]
        public string ktg_special3 { get; set; }

        /// <summary>
        /// ktg_kod, ktg_isim and ktg_aciklama record their lengths of 25, 50 and 90 in the
        /// attribute only. The setters accept longer strings.
        /// </summary>
        [Description("nvarchar-25")]
        public string ktg_kod { get; set; }

        [Description("nvarchar-50")]
        public string ktg_isim { get; set; }

        [Description("nvarchar-90")]
        public string ktg_aciklama { get; set; }


        #endregion

    }
}
