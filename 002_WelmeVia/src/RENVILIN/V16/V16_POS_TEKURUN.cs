/*
 * Property bag for one V16 POS_TEKURUN row, deriving from ENPOSBASE, where the Description
 * attribute on each property names its SQL column type.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using static TeldaRia.enumarations;
using TeldaRia;

namespace WelmeVia.RENVILIN.V16
{
    public class V16_POS_TEKURUN:ENPOSBASE
    {

        /// <summary>
        /// Sets nothing, so properties start at their defaults: null strings, zero numbers, false
        /// and DateTime.MinValue.
        /// </summary>
        public V16_POS_TEKURUN()
        {
        }

        [Description("int")]
        public int ID { get; set; }
        /// <summary>
        /// nvarchar columns are written as type-hyphen-length, so nvarchar-30 is an nvarchar(30)
        /// column.
        /// </summary>
        [Description("nvarchar-30")]
        public string Stok_Kodu { get; set; }
        [Description("int")]
        public int PLUNO { get; set; }
        [Description("nvarchar-60")]
        public string Urun_Adi { get; set; }
        /// <summary>
        /// tinyint columns map to byte, so Dep_No and the other tinyint fields hold values from 0
        /// to 255.
        /// </summary>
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
        /// <summary>
        /// bit columns map to bool.
        /// </summary>
        [Description("bit")]
        public bool Pasif { get; set; }
        [Description("tinyint")]
        public byte Doviz_No { get; set; }
        [Description("bit")]
        public bool Promosuz { get; set; }
        [Description("int")]
        public int Reyon_No { get; set; }
        [Description("int")]
        public int Grup_No { get; set; }
        [Description("int")]
        public int Uretici_No { get; set; }
        [Description("tinyint")]
        public byte Ind_Flag { get; set; }
        /// <summary>
        /// Columns described as float are held in decimal properties, here and for the Maksimum_
        /// and Minimum_ fields below.
        /// </summary>
        [Description("float")]
        public decimal Ind_Oran { get; set; }
        [Description("int")]
        public int Birim_No { get; set; }
        [Description("tinyint")]
        public byte SerbestFiyatMaksIndOran { get; set; }
        [Description("tinyint")]
        public byte MaksIndOran { get; set; }
        [Description("int")]
        public int Secim_Flags { get; set; }
        [Description("tinyint")]
        public byte Gecerlilik { get; set; }
        [Description("int")]
        public int SERVERCOMPANYID { get; set; }
        /// <summary>
        /// The datetime column is a non-nullable DateTime, so a row always carries a value.
        /// </summary>
        [Description("datetime")]
        public DateTime Kayit_Tarihi { get; set; }
        [Description("int")]
        public int Sube_No { get; set; }
        [Description("float")]
        public decimal Maksimum_Satis_Miktari { get; set; }
        [Description("float")]
        public decimal Minimum_Satis_Miktari { get; set; }
        [Description("float")]
        public decimal Maksimum_Adetli_Satis_Miktari { get; set; }
        [Description("bit")]
        public bool Puansiz { get; set; }

    }
}
