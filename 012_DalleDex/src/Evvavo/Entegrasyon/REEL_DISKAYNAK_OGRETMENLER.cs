/*
 * Describes a row shape on GenerateTables built from a SqlCommand. It has the same members as
 * REEL_DISKAYNAK_TEACHER, except that ogrt_guid is a Guid instead of a string. It adds a starred
 * int ogrt_id and ogrt_diskaynakkodu.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DISKAYNAK_OGRETMENLER : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DISKAYNAK_OGRETMENLER(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// This is a Guid here but a string in REEL_DISKAYNAK_TEACHER, so moving values between the
        /// two needs Guid.Parse or ToString.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")] public Guid ogrt_guid { get; set; }
        /// <summary>
        /// The star is on ogrt_id, declared after ogrt_guid.
        /// </summary>
        [Description("int*")] public int ogrt_id { get; set; }
        [Description("nvarchar-550")] public string ogrt_subekodu { get; set; }
        [Description("nvarchar-550")] public string ogrt_akademikyil { get; set; }
        [Description("nvarchar-550")] public string ogrt_period_haftasi { get; set; }
        [Description("nvarchar-550")] public string ogrt_isim { get; set; }
        [Description("nvarchar-550")] public string ogrt_soyisim { get; set; }
        [Description("nvarchar-550")] public string ogrt_renk { get; set; }
        [Description("nvarchar-550")] public string ogrt_email { get; set; }
        [Description("nvarchar-550")] public string ogrt_number { get; set; }
        /// <summary>
        /// ogrt_diskaynakkodu is the one member with no counterpart in REEL_DISKAYNAK_TEACHER.
        /// </summary>
        [Description("nvarchar-550")] public string ogrt_diskaynakkodu { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
