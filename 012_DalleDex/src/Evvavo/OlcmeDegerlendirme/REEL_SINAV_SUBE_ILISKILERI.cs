/*
 * Declares a GenerateTables subclass that pairs a sinavguid with an nvarchar-100 sinavsubekodu, in
 * the same layout as REEL_SINAV_SINIF_ILISKILERI and REEL_SINAV_PUANTIP_ILISKILERI.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    public class REEL_SINAV_SUBE_ILISKILERI : GenerateTables
    {
        public REEL_SINAV_SUBE_ILISKILERI(SqlCommand km) : base(km) { }

        /// <summary>
        /// guid is the starred column, and no int id is declared.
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
        /// sinavsubekodu is separate from the row's own subekodu above, though both share the
        /// nvarchar-100 type.
        /// </summary>
        [Description("nvarchar-100")]
        public string sinavsubekodu { get; set; }
    }
}
