/*
 * Property bag for one V16 POS_URUNFIYAT row on ENPOSBASE, with Description attributes naming each
 * column's SQL type.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using static TeldaRia.enumarations;
using TeldaRia;

namespace WelmeVia.RENVILIN.V16
{
    public class V16_POS_URUNFIYAT:ENPOSBASE
    {
        public V16_POS_URUNFIYAT()
        {
        }

        /// <summary>
        /// URUNID is a plain int here, whereas V16_POS_URUN declares it int?.
        /// </summary>
        [Description("int")]
        public int URUNID { get; set; }
        [Description("nvarchar-30")]
        public string Stok_Kodu { get; set; }
        [Description("int")]
        public int Sube_No { get; set; }
        [Description("int")]
        public int Fiyat_No { get; set; }
        /// <summary>
        /// The price columns described as float are stored as decimal.
        /// </summary>
        [Description("float")]
        public decimal Fiyat { get; set; }
        [Description("float")]
        public decimal Toptan_Fiyat { get; set; }
        [Description("datetime")]
        public DateTime Kayit_Tarihi { get; set; }
        [Description("int")]
        public int SERVERCOMPANYID { get; set; }
        [Description("int")]
        public int Birim_No { get; set; }
        [Description("float")]
        public decimal Alis_Fiyat { get; set; }
    }
}
