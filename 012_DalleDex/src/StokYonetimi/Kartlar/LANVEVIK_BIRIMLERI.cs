/*
 * Holds one unit row for a stock code, built on GenerateTables. It carries a unit number and name,
 * a coefficient, a weight, a tare value, three dimensions and barcode settings, each with a
 * Description string naming a SQL Server column type.
 */
using System;
using System.ComponentModel;
using DalleDex.Structure;
using System.Data.SqlClient;

namespace DalleDex.StokYonetimi.Kartlar
{
    public class LANVEVIK_BIRIMLERI : GenerateTables
    {
        public LANVEVIK_BIRIMLERI(SqlCommand km) : base(km) { }

        [Description("int*")]
        public int br_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid br_guid { get; set; }
        [Description("datetime")]
        public DateTime br_createdate { get; set; }
        [Description("int")]
        public int br_createuser { get; set; }
        [Description("datetime")]
        public DateTime br_lastupdate { get; set; }
        [Description("int")]
        public int br_lastupuser { get; set; }
        /// <summary>
        /// br_stokkodu has the same nvarchar-50 tag as gkp_stokkodu and ps_stokkodu, and br_birimno
        /// is an int like gkp_birimno, so values fit across these classes.
        /// </summary>
        [Description("nvarchar-50")]
        public string br_stokkodu { get; set; }
        [Description("int")]
        public int br_birimno { get; set; }
        [Description("nvarchar-25")]
        public string br_birimadi { get; set; }
        /// <summary>
        /// The coefficient and the five measures that follow are decimal properties, so they keep
        /// fractional values on the C# side.
        /// </summary>
        [Description("float")]
        public decimal br_katsayi { get; set; }
        [Description("float")]
        public decimal br_agirlik { get; set; }
        [Description("float")]
        public decimal br_dara { get; set; }
        [Description("float")]
        public decimal br_en { get; set; }
        [Description("float")]
        public decimal br_boy { get; set; }
        [Description("float")]
        public decimal br_yukseklik { get; set; }
        /// <summary>
        /// OtomatikBarkodOlustur is a byte tagged tinyint, holding 0 to 255, while
        /// OtomatikBarkodVerildi is a bool tagged bit, so only the second is a plain yes or no.
        /// </summary>
        [Description("tinyint")]
        public byte OtomatikBarkodOlustur { get; set; }
        [Description("bit")]
        public bool OtomatikBarkodVerildi { get; set; }
        [Description("nvarchar-63")]
        public string BarkodNumarasi { get; set; }
    }

}
