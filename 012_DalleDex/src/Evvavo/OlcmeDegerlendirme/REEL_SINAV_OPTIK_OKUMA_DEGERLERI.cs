/*
 * Declares a GenerateTables subclass describing named fields tied to a sinavguid. Each row gives
 * an alanadi, an int baslangic, an int uzunluk and an optikadi, with SQL Server types in the
 * Description strings.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    public class REEL_SINAV_OPTIK_OKUMA_DEGERLERI : GenerateTables
    {
        public REEL_SINAV_OPTIK_OKUMA_DEGERLERI(SqlCommand km) : base(km) { }

        /// <summary>
        /// guid is starred and no int id exists, as in the other sinav classes with this layout.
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
        [Description("nvarchar-500")]
        public string alanadi { get; set; }
        /// <summary>
        /// baslangic and uzunluk are plain ints with no range check here, so zero or negative
        /// values pass through unchanged.
        /// </summary>
        [Description("int")]
        public int baslangic { get; set; }
        [Description("int")]
        public int uzunluk { get; set; }
        [Description("nvarchar-500")]
        public string optikadi { get; set; }
    }
}
