/*
 * Describes a row shape on GenerateTables built from a SqlCommand. It matches
 * REEL_DISKAYNAK_PERIOD, except that period_guid is a Guid and a starred int period_id is added.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DISKAYNAK_PERIODLAR : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DISKAYNAK_PERIODLAR(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// This is a Guid here but a string in REEL_DISKAYNAK_PERIOD, so copying between them needs
        /// Guid.Parse or ToString.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")] public Guid period_guid { get; set; }
        /// <summary>
        /// The star marks period_id, the second declared member, not the Guid before it.
        /// </summary>
        [Description("int*")] public int period_id { get; set; }
        [Description("nvarchar-550")] public string period_subekodu { get; set; }
        [Description("nvarchar-550")] public string period_akademikyil { get; set; }
        [Description("nvarchar-550")] public string period_period_haftasi { get; set; }
        [Description("nvarchar-550")] public string period_name { get; set; }
        /// <summary>
        /// These remain strings, as in REEL_DISKAYNAK_PERIOD, even though the key type changed.
        /// </summary>
        [Description("nvarchar-550")] public string period_baslangic { get; set; }
        [Description("nvarchar-550")] public string period_bitis { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
