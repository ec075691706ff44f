/*
 * Holds one row in the same shape as V17_STOK_SATIS_FIYAT_LISTELERI: tagged auto-properties and a
 * constructor that only runs MIKROBASE's. Nothing checks what is set. After the shared columns,
 * tinyint settings such as sfl_fiyatuygulama and sfl_odepluygulama sit beside nvarchar-50 texts,
 * and sfl_sabit_ values sit beside their _uygulama settings.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row of the STOK_SATIS_FIYAT_LISTE_TANIMLARI table in ERP version 17: the columns of the Ortak STOK_SATIS_FIYAT_LISTE_TANIMLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI : MIKROBASE
    {
        public V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI() : base()
        {
        }

        /// <summary>
        /// The asterisk marks only this uniqueidentifier among this class's Descriptions.
        /// System.Guid is the same type as Guid in the other V17 class.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid sfl_Guid { get; set; }

        [Description("int")]
        public int sfl_DBCno { get; set; }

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

        /// <summary>
        /// default(DateTime) is earlier than SQL datetime accepts, so a date left unset cannot be
        /// stored as it is. This holds for every datetime column here.
        /// </summary>
        [Description("datetime")]
        public System.DateTime sfl_create_date { get; set; }

        [Description("int")]
        public int sfl_lastup_user { get; set; }

        [Description("datetime")]
        public System.DateTime sfl_lastup_date { get; set; }

        [Description("nvarchar-127")]
        public string sfl_special1 { get; set; }

        [Description("nvarchar-127")]
        public string sfl_special2 { get; set; }

        [Description("nvarchar-127")]
        public string sfl_special3 { get; set; }

        [Description("int")]
        public int sfl_MainProgramNo { get; set; }

        [Description("nvarchar-10")]
        public string sfl_VersionNo { get; set; }

        [Description("nvarchar-10")]
        public string sfl_MenuNo { get; set; }

        [Description("nvarchar-40")]
        public string sfl_MikroSpecial1 { get; set; }

        [Description("nvarchar-40")]
        public string sfl_MikroSpecial2 { get; set; }

        [Description("nvarchar-40")]
        public string sfl_MikroSpecial3 { get; set; }

        [Description("tinyint")]
        public byte sfl_ExternalProgramType { get; set; }

        [Description("nvarchar-127")]
        public string sfl_ExternalProgramId { get; set; }

        [Description("int")]
        public int sfl_Hash { get; set; }

        /// <summary>
        /// int, the same type as sfiyat_listesirano in V17_STOK_SATIS_FIYAT_LISTELERI, so the two
        /// compare without conversion.
        /// </summary>
        [Description("int")]
        public int sfl_sirano { get; set; }

        [Description("nvarchar-50")]
        public string sfl_aciklama { get; set; }

        [Description("tinyint")]
        public byte sfl_fiyatuygulama { get; set; }

        /// <summary>
        /// The property does not enforce the nvarchar-50 limit. The text is stored as given, and
        /// nothing in this class parses it.
        /// </summary>
        [Description("nvarchar-50")]
        public string sfl_fiyatformul { get; set; }

        [Description("tinyint")]
        public byte sfl_odepluygulama { get; set; }

        [Description("nvarchar-50")]
        public string sfl_odeplformul { get; set; }

        [Description("int")]
        public int sfl_sabit_odeme_plani { get; set; }

        [Description("bit")]
        public bool sfl_kdvdahil { get; set; }

        /// <summary>
        /// sfl_ilktarih and sfl_sontarih are both non-nullable, so a row cannot leave a bound
        /// empty. Nothing in the class keeps sfl_ilktarih at or before sfl_sontarih.
        /// </summary>
        [Description("datetime")]
        public System.DateTime sfl_ilktarih { get; set; }

        [Description("datetime")]
        public System.DateTime sfl_sontarih { get; set; }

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

        /// <summary>
        /// nvarchar-4, the same length as sfiyat_iskontokod, so a value that fits one fits the
        /// other. sfl_sabit_kampanya and sfiyat_kampanyakod match the same way.
        /// </summary>
        [Description("nvarchar-4")]
        public string sfl_sabit_iskonto { get; set; }

        /// <summary>
        /// A float column held as decimal: reading it converts from a binary double, and a double
        /// beyond decimal's range has no decimal value.
        /// </summary>
        [Description("float")]
        public decimal sfl_sabit_kur { get; set; }

        [Description("tinyint")]
        public byte sfl_kampanya_uygulama { get; set; }

        [Description("nvarchar-4")]
        public string sfl_sabit_kampanya { get; set; }

        [Description("bit")]
        public bool sfl_kampanya_vade_gozardi { get; set; }

        [Description("bit")]
        public bool sfl_kampanya_iskonto_gozardi { get; set; }

        /// <summary>
        /// Two independent bits; setting one changes neither the other nor sfl_kdvdahil.
        /// </summary>
        [Description("bit")]
        public bool sfl_otvdahil { get; set; }

        [Description("bit")]
        public bool sfl_oivdahil { get; set; }
    }
}
