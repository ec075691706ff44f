/*
 * Property bag for one V16 POS_URUN row on ENPOSBASE, with a Description attribute giving each
 * column's SQL type. Its int columns are declared int? so they can hold null, while the byte,
 * bool, decimal, DateTime and string fields use plain types.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using static TeldaRia.enumarations;
using TeldaRia;

namespace WelmeVia.RENVILIN.V16
{
    public class V16_POS_URUN : ENPOSBASE
    {
        /// <summary>
        /// Sets nothing, so the int? properties start as null, bytes as 0 and strings as null.
        /// </summary>
        public V16_POS_URUN()
        {
        }

        [Description("nvarchar-30")]
        public string Stok_Kodu { get; set; }
        /// <summary>
        /// PLUNO is int? here but a plain int in V16_POS_TEKURUN, so a null here has no counterpart
        /// there.
        /// </summary>
        [Description("int")]
        public int? PLUNO { get; set; }
        [Description("nvarchar-60")]
        public string Urun_Adi { get; set; }
        [Description("tinyint")]
        public byte Dep_No { get; set; }
        [Description("nvarchar-10")]
        public string Birim { get; set; }
        [Description("tinyint")]
        public byte Tart { get; set; }
        [Description("tinyint")]
        public byte Fiyat_No { get; set; }
        [Description("tinyint")]
        public byte Toptan_Dep { get; set; }
        [Description("tinyint")]
        public byte Doviz_No { get; set; }
        [Description("bit")]
        public bool Promosuz { get; set; }
        [Description("datetime")]
        public DateTime Kayit_Tarihi { get; set; }
        [Description("int")]
        public int? SERVERCOMPANYID { get; set; }
        [Description("bit")]
        public bool Puansiz { get; set; }
        [Description("tinyint")]
        public byte Gecerlilik { get; set; }
        [Description("int")]
        public int? Reyon_No { get; set; }
        [Description("int")]
        public int? Grup_No { get; set; }
        [Description("int")]
        public int? Uretici_No { get; set; }
        /// <summary>
        /// URUNID is int? here, while V16_POS_URUNFIYAT declares it as a plain int.
        /// </summary>
        [Description("int")]
        public int? URUNID { get; set; }
        [Description("tinyint")]
        public byte Ind_Flag { get; set; }
        /// <summary>
        /// float columns such as Ind_Oran and the Maksimum_ and Minimum_ fields are held as
        /// decimal.
        /// </summary>
        [Description("float")]
        public decimal Ind_Oran { get; set; }
        [Description("int")]
        public int? Birim_No { get; set; }
        [Description("int")]
        public int? Secim_Flags { get; set; }
        [Description("tinyint")]
        public byte SerbestFiyatMaksIndOran { get; set; }
        [Description("tinyint")]
        public byte MaksIndOran { get; set; }
        [Description("int")]
        public int? Sube_No { get; set; }
        [Description("float")]
        public decimal Maksimum_Satis_Miktari { get; set; }
        [Description("float")]
        public decimal Minimum_Satis_Miktari { get; set; }
        [Description("float")]
        public decimal Maksimum_Adetli_Satis_Miktari { get; set; }
        /// <summary>
        /// An nvarchar(36) column, six characters wider than Stok_Kodu.
        /// </summary>
        [Description("nvarchar-36")]
        public string YemekSepeti_Kodu { get; set; }

    }
}
