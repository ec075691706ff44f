/*
 * Declares a GenerateTables subclass in which each row ties a soruno within a sinavguid to five
 * nvarchar-500 codes, derskodu through kazanimkodu, plus a dersguid. Each property is labelled
 * with a SQL Server type.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    public class REEL_SINAV_SORU_KAZANIMLARI : GenerateTables
    {
        public REEL_SINAV_SORU_KAZANIMLARI(SqlCommand km) : base(km) { }

        [Description("UNIQUEIDENTIFIER")]
        public Guid guid { get; set; }
        /// <summary>
        /// Unlike the other sinav classes, this one has an int id that takes the star, while guid
        /// stays unmarked.
        /// </summary>
        [Description("int*")]
        public int id { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime lastupdate { get; set; }
        [Description("int")]
        public int lastupuser { get; set; }
        [Description("nvarchar-500")]
        public string derskodu { get; set; }
        [Description("nvarchar-500")]
        public string unitekodu { get; set; }
        [Description("nvarchar-500")]
        public string konukodu { get; set; }
        [Description("nvarchar-500")]
        public string altkonukodu { get; set; }
        [Description("nvarchar-500")]
        public string kazanimkodu { get; set; }
        /// <summary>
        /// soruno is an int, so an unset value reads 0.
        /// </summary>
        [Description("int")]
        public int soruno { get; set; }
        /// <summary>
        /// subekodu and akademikyilkodu are nvarchar-500 here but nvarchar-100 in the other sinav
        /// classes.
        /// </summary>
        [Description("nvarchar-500")]
        public string subekodu { get; set; }
        [Description("nvarchar-500")]
        public string akademikyilkodu { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sinavguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid dersguid { get; set; }
    }
}
