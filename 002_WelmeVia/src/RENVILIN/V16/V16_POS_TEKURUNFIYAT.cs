/*
 * Property bag for one V16 POS_TEKURUNFIYAT row on ENPOSBASE, with each property's Description
 * attribute naming its SQL column type.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using static TeldaRia.enumarations;
using TeldaRia;

namespace WelmeVia.RENVILIN.V16
{
    public class V16_POS_TEKURUNFIYAT:ENPOSBASE
    {
        public V16_POS_TEKURUNFIYAT()
        {
        }

        [Description("int")]
        public int ID { get; set; }
        [Description("nvarchar-30")]
        public string Stok_Kodu { get; set; }
        [Description("int")]
        public int Sube_No { get; set; }
        /// <summary>
        /// Fiyat_No is an int here, while V16_POS_TEKURUN declares its Fiyat_No as tinyint byte.
        /// </summary>
        [Description("int")]
        public int Fiyat_No { get; set; }
        /// <summary>
        /// The float columns Fiyat, Toptan_Fiyat and Alis_Fiyat are held as decimal.
        /// </summary>
        [Description("float")]
        public decimal Fiyat { get; set; }
        [Description("float")]
        public decimal Toptan_Fiyat { get; set; }
        [Description("int")]
        public int Birim_No { get; set; }
        [Description("int")]
        public int SERVERCOMPANYID { get; set; }
        [Description("datetime")]
        public DateTime Kayit_Tarihi { get; set; }
        [Description("float")]
        public decimal Alis_Fiyat { get; set; }

    }
}
