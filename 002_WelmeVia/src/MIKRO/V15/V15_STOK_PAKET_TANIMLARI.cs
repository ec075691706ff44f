/*
 * A MIKROBASE-derived property bag holding the seventeen shared pak_ header fields and then twelve
 * more columns. Among them, the "float" columns are held as decimal and the "tinyint" columns as
 * byte. Each property's Description states its SQL Server type, and the class has no logic of its
 * own.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_PAKET_TANIMLARI : MIKROBASE
    {
        #region contructor
        /// <summary>
        /// Sets nothing: the decimals and bytes start at 0, the strings at null, and the dates at
        /// DateTime.MinValue.
        /// </summary>
        public V15_STOK_PAKET_TANIMLARI()
        {
        }
        #endregion

        #region class properties

        /// <summary>
        /// The asterisk in "int*" appears on this first property only.
        /// </summary>
        [Description("int*")]
        public int pak_RECno { get; set; }

        [Description("int")]
        public int pak_RECid_DBCno { get; set; }

        [Description("int")]
        public int pak_RECid_RECno { get; set; }

        [Description("int")]
        public int pak_SpecRECno { get; set; }

        [Description("bit")]
        public bool pak_iptal { get; set; }

        [Description("int")]
        public int pak_fileid { get; set; }

        [Description("bit")]
        public bool pak_hidden { get; set; }

        [Description("bit")]
        public bool pak_kilitli { get; set; }

        [Description("bit")]
        public bool pak_degisti { get; set; }

        [Description("int")]
        public int pak_checksum { get; set; }

        [Description("int")]
        public int pak_create_user { get; set; }

        [Description("datetime")]
        public DateTime pak_create_date { get; set; }

        [Description("int")]
        public int pak_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime pak_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string pak_special1 { get; set; }

        [Description("nvarchar-4")]
        public string pak_special2 { get; set; }

        [Description("nvarchar-4")]
        public string pak_special3 { get; set; }

        [Description("nvarchar-25")]
        public string pak_kod { get; set; }

        /// <summary>
        /// pak_stokkod records the same nvarchar-25 length as pak_kod and as sfiyat_stokkod. The
        /// setter accepts any length.
        /// </summary>
        [Description("nvarchar-25")]
        public string pak_stokkod { get; set; }

        /// <summary>
        /// pak_miktar and pak_fiyat are "float" columns held as decimal. Converting a double beyond
        /// decimal's range of about 7.9e28 throws OverflowException.
        /// </summary>
        [Description("float")]
        public decimal pak_miktar { get; set; }

        [Description("nvarchar-50")]
        public string pak_aciklama { get; set; }

        [Description("int")]
        public int pak_satirno { get; set; }

        [Description("float")]
        public decimal pak_fiyat { get; set; }

        /// <summary>
        /// The five tinyint columns from pak_vergidahilfl through pak_ve_veya are bytes, so each
        /// holds 0 to 255. No check in this class limits them further.
        /// </summary>
        [Description("tinyint")]
        public byte pak_vergidahilfl { get; set; }

        [Description("tinyint")]
        public byte pak_master_tip { get; set; }

        [Description("tinyint")]
        public byte pak_detay_tip { get; set; }

        [Description("tinyint")]
        public byte pak_doviz_cins { get; set; }

        [Description("tinyint")]
        public byte pak_ve_veya { get; set; }

        [Description("nvarchar-50")]
        public string pak_ismi { get; set; }


        #endregion

    }
}
