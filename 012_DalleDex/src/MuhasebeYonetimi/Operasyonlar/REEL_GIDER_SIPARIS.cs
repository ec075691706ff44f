/*
 * Defines a row made only of the standard audit columns and an IsActive flag, with no business
 * columns. The constructor passes just the command to GenerateTables.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
namespace DalleDex.MuhasebeYonetimi.Operasyonlar
{
    public class REEL_GIDER_SIPARIS : GenerateTables
    {
        /// <summary>
        /// Unlike the year and month operation classes, this constructor takes no create flag.
        /// </summary>
        public REEL_GIDER_SIPARIS(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public int? LastModifiedBy { get; set; }
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }
        [Description("int")]
        public int? DeletedBy { get; set; }
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }

    }

}
