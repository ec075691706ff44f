/*
 * Describes one record as read-write properties with the muh_ prefix, each carrying a Description
 * tag that names its SQL column type and, for text, its length. It holds no logic: values are only
 * stored and read, and the tags sit beside each property for reflection.
 */
using TeldaRia;
using System;
using Newtonsoft.Json;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
   /// <summary>
   /// Derives from MIKROBASE; its first seventeen properties, from muh_RECno to muh_special3,
   /// follow the same pattern of names and tags as the mfd_ and sck_ classes in this namespace.
   /// </summary>
   public class V15_MUHASEBE_HESAP_PLANI : MIKROBASE

    {


        /// <summary>
        /// Leaves every property at its type default: 0, false, null, or DateTime.MinValue.
        /// </summary>
        public V15_MUHASEBE_HESAP_PLANI()

        {
        }

        /// <summary>
        /// Tagged int*, unlike the plain int of muh_RECid_DBCno and muh_RECid_RECno.
        /// </summary>
        [Description("int*")]
        public int muh_RECno { get; set; }
        [Description("int")]
        public int muh_RECid_DBCno { get; set; }
        [Description("int")]
        public int muh_RECid_RECno { get; set; }
        [Description("int")]
        public int muh_SpecRECno { get; set; }
        [Description("bit")]
        public bool muh_iptal { get; set; }
        [Description("int")]
        public int muh_fileid { get; set; }
        [Description("bit")]
        public bool muh_hidden { get; set; }
        [Description("bit")]
        public bool muh_kilitli { get; set; }
        [Description("bit")]
        public bool muh_degisti { get; set; }
        [Description("int")]
        public int muh_checksum { get; set; }
        [Description("int")]
        public int muh_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime muh_create_date { get; set; }
        [Description("int")]
        public int muh_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime muh_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string muh_special1 { get; set; }
        [Description("nvarchar-4")]
        public string muh_special2 { get; set; }
        [Description("nvarchar-4")]
        public string muh_special3 { get; set; }
        [Description("nvarchar-25")]
        public string muh_hesap_kod { get; set; }
        [Description("nvarchar-90")]
        public string muh_hesap_isim1 { get; set; }
        [Description("nvarchar-90")]
        public string muh_hesap_isim2 { get; set; }
        [Description("tinyint")]
        public byte muh_hesap_tip { get; set; }
        [Description("tinyint")]
        public byte muh_doviz_cinsi { get; set; }
        /// <summary>
        /// Bit columns such as this one are bool, so they hold only true or false with no null
        /// state.
        /// </summary>
        [Description("bit")]
        public bool muh_kurfarki_fl { get; set; }
        [Description("tinyint")]
        public byte muh_sorum_merk { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a record with no date set carries DateTime.MinValue here.
        /// </summary>
        [Description("datetime")]
        public System.DateTime muh_kilittarihi { get; set; }
        [Description("tinyint")]
        public byte muh_hes_dav_bicimi { get; set; }
        [Description("tinyint")]
        public byte muh_kdv_tipi { get; set; }
        [Description("tinyint")]
        public byte muh_calisma_sekli { get; set; }
        [Description("tinyint")]
        public byte muh_maliyet_dagitim_sekli { get; set; }
        [Description("nvarchar-4")]
        public string muh_grupkodu { get; set; }
        [Description("bit")]
        public bool muh_enf_fark_maliyet_fl { get; set; }
        [Description("tinyint")]
        public byte muh_kdv_dagitim_sekli { get; set; }
        [Description("bit")]
        public bool muh_miktar_oto_fl { get; set; }
        [Description("bit")]
        public bool muh_ticariden_bilgi_girisi_fl { get; set; }
        [Description("tinyint")]
        public byte muh_proje_detayi { get; set; }
        /// <summary>
        /// Tagged nvarchar-25, the same type and length as muh_hesap_kod, so a value that fits one
        /// fits the other.
        /// </summary>
        [Description("nvarchar-25")]
        public string muh_kesin_mizan_hesap_kodu { get; set; }
    }
}
