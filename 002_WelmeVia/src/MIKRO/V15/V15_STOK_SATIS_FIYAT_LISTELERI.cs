/*
 * A MIKROBASE-derived property bag with the seventeen shared sfiyat_ header fields, followed by
 * columns built around a stock code, several int numbers and a decimal price. Each property
 * carries a Description naming its SQL Server type. The class only stores values and performs no
 * lookup or calculation.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_SATIS_FIYAT_LISTELERI : MIKROBASE
    {
        #region contructor
        /// <summary>
        /// Leaves every value at its default, so sfiyat_fiyati and sfiyat_primyuzdesi start at 0
        /// and the string codes start null.
        /// </summary>
        public V15_STOK_SATIS_FIYAT_LISTELERI()
        {
        }
        #endregion

        #region class properties

        /// <summary>
        /// This is the single "int*" property in the class.
        /// </summary>
        [Description("int*")]
        public int sfiyat_RECno { get; set; }

        [Description("int")]
        public int sfiyat_RECid_DBCno { get; set; }

        [Description("int")]
        public int sfiyat_RECid_RECno { get; set; }

        [Description("int")]
        public int sfiyat_SpecRECno { get; set; }

        [Description("bit")]
        public bool sfiyat_iptal { get; set; }

        [Description("int")]
        public int sfiyat_fileid { get; set; }

        [Description("bit")]
        public bool sfiyat_hidden { get; set; }

        [Description("bit")]
        public bool sfiyat_kilitli { get; set; }

        [Description("bit")]
        public bool sfiyat_degisti { get; set; }

        [Description("int")]
        public int sfiyat_checksum { get; set; }

        [Description("int")]
        public int sfiyat_create_user { get; set; }

        [Description("datetime")]
        public DateTime sfiyat_create_date { get; set; }

        [Description("int")]
        public int sfiyat_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime sfiyat_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string sfiyat_special1 { get; set; }

        [Description("nvarchar-4")]
        public string sfiyat_special2 { get; set; }

        [Description("nvarchar-4")]
        public string sfiyat_special3 { get; set; }

        /// <summary>
        /// The nvarchar-25 stock code matches the length used by pak_stokkod. The three ints that
        /// follow default to 0 when unset, which is indistinguishable from an explicit 0.
        /// </summary>
        [Description("nvarchar-25")]
        public string sfiyat_stokkod { get; set; }

        [Description("int")]
        public int sfiyat_listesirano { get; set; }

        [Description("int")]
        public int sfiyat_deposirano { get; set; }

        [Description("int")]
        public int sfiyat_odemeplan { get; set; }

        /// <summary>
        /// sfiyat_fiyati and sfiyat_primyuzdesi are "float" columns held as decimal. A double
        /// outside decimal's range throws OverflowException on conversion.
        /// </summary>
        [Description("float")]
        public decimal sfiyat_fiyati { get; set; }

        [Description("tinyint")]
        public byte sfiyat_doviz { get; set; }

        /// <summary>
        /// sfiyat_iskontokod and sfiyat_kampanyakod are nvarchar-4, the same length recorded for
        /// sfl_sabit_iskonto and sfl_sabit_kampanya.
        /// </summary>
        [Description("nvarchar-4")]
        public string sfiyat_iskontokod { get; set; }

        [Description("tinyint")]
        public byte sfiyat_deg_nedeni { get; set; }

        [Description("float")]
        public decimal sfiyat_primyuzdesi { get; set; }

        [Description("nvarchar-4")]
        public string sfiyat_kampanyakod { get; set; }


        #endregion

    }
}
