/*
 * A MIKROBASE-derived property bag holding the seventeen shared sfl_ header fields, followed by
 * the longest column run in this folder after the first class. That run includes int numbers,
 * string descriptions and formulas, tinyint modes, bit flags, two dates and a decimal rate. Every
 * property is tagged with a Description giving its SQL Server type, and no code here validates or
 * relates the values.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    public class V15_STOK_SATIS_FIYAT_LISTE_TANIMLARI : MIKROBASE
    {
        #region contructor
        /// <summary>
        /// Sets nothing, so the bool flags start false, the tinyint modes start at 0, and both
        /// dates start at DateTime.MinValue.
        /// </summary>
        public V15_STOK_SATIS_FIYAT_LISTE_TANIMLARI()
        {
        }
        #endregion

        #region class properties

        /// <summary>
        /// Only this property carries "int*".
        /// </summary>
        [Description("int*")]
        public int sfl_RECno { get; set; }

        [Description("int")]
        public int sfl_RECid_DBCno { get; set; }

        [Description("int")]
        public int sfl_RECid_RECno { get; set; }

        [Description("int")]
        public int sfl_SpecRECno { get; set; }

        [Description("bit")]
        public bool sfl_iptal { get; set; }

        [Description("int")]
        public int sfl_fileid { get; set; }

        [Description("bit")]
        public bool sfl_hidden { get; set; }

        [Description("bit")]
        public bool sfl_kilitli { get; set; }

        [Description("bit")]
        public bool sfl_degisti { get; set; }

        [Description("int")]
        public int sfl_checksum { get; set; }

        [Description("int")]
        public int sfl_create_user { get; set; }

        [Description("datetime")]
        public DateTime sfl_create_date { get; set; }

        [Description("int")]
        public int sfl_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime sfl_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string sfl_special1 { get; set; }

        [Description("nvarchar-4")]
        public string sfl_special2 { get; set; }

        [Description("nvarchar-4")]
        public string sfl_special3 { get; set; }

        /// <summary>
        /// sfl_sirano is a plain int, so an unset instance reads 0.
        /// </summary>
        [Description("int")]
        public int sfl_sirano { get; set; }

        [Description("nvarchar-50")]
        public string sfl_aciklama { get; set; }

        [Description("tinyint")]
        public byte sfl_fiyatuygulama { get; set; }

        /// <summary>
        /// sfl_fiyatformul and sfl_odeplformul are nvarchar-50 strings stored as given. Nothing in
        /// this class parses or evaluates them.
        /// </summary>
        [Description("nvarchar-50")]
        public string sfl_fiyatformul { get; set; }

        [Description("tinyint")]
        public byte sfl_odepluygulama { get; set; }

        [Description("nvarchar-50")]
        public string sfl_odeplformul { get; set; }

        [Description("int")]
        public int sfl_sabit_odeme_plani { get; set; }

        /// <summary>
        /// The bit columns map to bool, so each holds only true or false; a NULL column value has
        /// no representation here.
        /// </summary>
        [Description("bit")]
        public bool sfl_kdvdahil { get; set; }

        /// <summary>
        /// sfl_ilktarih and sfl_sontarih are independent properties. The class does not check that
        /// the first is on or before the second, and both default to DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime sfl_ilktarih { get; set; }

        [Description("datetime")]
        public DateTime sfl_sontarih { get; set; }

        [Description("int")]
        public int sfl_yerineuygulanacakfiyat { get; set; }

        [Description("tinyint")]
        public byte sfl_kurhesaplamasekli { get; set; }

        [Description("tinyint")]
        public byte sfl_doviz_uygulama { get; set; }

        [Description("tinyint")]
        public byte sfl_sabit_doviz { get; set; }

        [Description("tinyint")]
        public byte sfl_iskonto_uygulama { get; set; }

        [Description("nvarchar-4")]
        public string sfl_sabit_iskonto { get; set; }

        /// <summary>
        /// sfl_sabit_kur is a "float" column held as decimal. A double beyond about 7.9e28 throws
        /// OverflowException when converted.
        /// </summary>
        [Description("float")]
        public decimal sfl_sabit_kur { get; set; }

        /// <summary>
        /// sfl_kampanya_uygulama is a byte, like the other _uygulama modes above, so it accepts 0
        /// to 255.
        /// </summary>
        [Description("tinyint")]
        public byte sfl_kampanya_uygulama { get; set; }

        [Description("nvarchar-4")]
        public string sfl_sabit_kampanya { get; set; }

        [Description("bit")]
        public bool sfl_kampanya_vade_gozardi { get; set; }

        [Description("bit")]
        public bool sfl_kampanya_iskonto_gozardi { get; set; }

        /// <summary>
        /// sfl_otvdahil and sfl_oivdahil end the column list. A new column goes after them as
        /// another property with its own Description string.
        /// </summary>
        [Description("bit")]
        public bool sfl_otvdahil { get; set; }

        [Description("bit")]
        public bool sfl_oivdahil { get; set; }


        #endregion

    }
}
