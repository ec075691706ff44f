/*
 * Defines a detail row that points at another record through sablondty_relatedguid. It carries
 * three filter and value pairs, for hesap, srmmerkezi and proje, plus a main account Guid and
 * code, with SQL types taken from the Description strings.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.MuhasebeYonetimi.Kartlar
{
    public class REEL_GELIRTABLOSU_SABLON_DETAY : GenerateTables
    {
        public REEL_GELIRTABLOSU_SABLON_DETAY(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int sablondty_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sablondty_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sablondty_relatedguid { get; set; }
        [Description("int")]
        public int sablondty_islemtipi { get; set; }
        /// <summary>
        /// Each ...filter int sits next to the nvarchar-150 text column that follows it, and the
        /// class stores both as given without checking the filter number.
        /// </summary>
        [Description("int")]
        public int sablondty_hesapfilter { get; set; }
        [Description("nvarchar-150")]
        public string sablondty_hesap { get; set; }
        [Description("int")]
        public int sablondty_srmfilter { get; set; }
        [Description("nvarchar-150")]
        public string sablondty_srmmerkezi { get; set; }
        [Description("int")]
        public int sablondty_projefilter { get; set; }
        [Description("nvarchar-150")]
        public string sablondty_proje { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sablondty_anahesapguid { get; set; }
        [Description("nvarchar-150")]
        public string sablondty_anahesapkodu { get; set; }


    }

}
