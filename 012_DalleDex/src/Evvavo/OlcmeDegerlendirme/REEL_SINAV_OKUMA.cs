/*
 * Declares a GenerateTables subclass with audit columns, two nvarchar-100 codes, a sinavguid
 * reference and an optiksonucu text column, each labelled by a Description string.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    public class REEL_SINAV_OKUMA : GenerateTables
    {
        public REEL_SINAV_OKUMA(SqlCommand km) : base(km) { }

        /// <summary>
        /// Here the row's own guid is the starred column, and there is no int id.
        /// </summary>
        [Description("UNIQUEIDENTIFIER*")]
        public Guid guid { get; set; }
        [Description("datetime")]
        public DateTime createdate { get; set; }
        [Description("int")]
        public int createuser { get; set; }
        [Description("datetime")]
        public DateTime lastupdate { get; set; }
        [Description("int")]
        public int lastupuser { get; set; }
        [Description("nvarchar-100")]
        public string subekodu { get; set; }
        [Description("nvarchar-100")]
        public string akademikyilkodu { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sinavguid { get; set; }
        /// <summary>
        /// "nvarchar-MAX" is written in capitals here, unlike the lower-case form used elsewhere.
        /// </summary>
        [Description("nvarchar-MAX")]
        public string optiksonucu { get; set; }
    }
}
