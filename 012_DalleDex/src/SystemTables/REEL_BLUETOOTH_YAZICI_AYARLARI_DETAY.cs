/*
 * Declares a row of typed properties over GenerateTables, taking a SqlCommand that goes straight
 * to the base constructor.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY : GenerateTables
    {
        public REEL_BLUETOOTH_YAZICI_AYARLARI_DETAY(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int yazici_ayar_detay_id { get; set; }
        /// <summary>
        /// This Guid column's name ends in ayarguid, like the guid column of
        /// REEL_BLUETOOTH_YAZICI_AYARI. Nothing in this class enforces a link between the two.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid yazici_ayar_detay_ayarguid { get; set; }
        [Description("int")]
        public int yazici_ayar_basilacakyer { get; set; }
        [Description("int")]
        public int yazici_ayar_veritipi { get; set; }
        /// <summary>
        /// Both text columns in this class use the uppercase nvarchar-MAX spelling.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string yazici_ayar_tablename { get; set; }
        [Description("nvarchar-MAX")]
        public string yazici_ayar_veri { get; set; }
        [Description("int")]
        public int yazici_ayar_kolon { get; set; }
        [Description("int")]
        public int yazici_ayar_satir { get; set; }
        [Description("int")]
        public int yazici_ayar_genislik { get; set; }
        [Description("int")]
        public int yazici_ayar_hizalama { get; set; }
    }
}
