/*
 * Declares a GenerateTables subclass that pairs a sinavguid with a puanguid, both
 * UNIQUEIDENTIFIER. It uses the same audit and code columns as the other sinav classes, and the
 * constructor forwards its SqlCommand.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using DalleDex.Structure;

namespace DalleDex.Evvavo.OlcmeDegerlendirme
{
    public class REEL_SINAV_PUANTIP_ILISKILERI : GenerateTables
    {
        public REEL_SINAV_PUANTIP_ILISKILERI(SqlCommand km) : base(km) { }

        /// <summary>
        /// The row guid is the starred column.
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
        /// Nothing here stops two instances from holding the same sinavguid and puanguid pair; any
        /// uniqueness rule is kept elsewhere.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid puanguid { get; set; }
    }
}
