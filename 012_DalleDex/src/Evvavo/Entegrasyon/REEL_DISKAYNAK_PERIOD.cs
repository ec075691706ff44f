/*
 * Describes a row shape on GenerateTables built from a SqlCommand. Every member is a string, the
 * starred period_guid has length 50, and the rest have length 550. REEL_DISKAYNAK_PERIODLAR holds
 * the same names but with a Guid key and an added int id.
 */
using DalleDex.Structure;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DISKAYNAK_PERIOD : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DISKAYNAK_PERIOD(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// A string key here, whereas REEL_DISKAYNAK_PERIODLAR.period_guid is a Guid.
        /// </summary>
        [Description("nvarchar-50*")] public string period_guid { get; set; }
        [Description("nvarchar-550")] public string period_subekodu { get; set; }
        [Description("nvarchar-550")] public string period_akademikyil { get; set; }
        [Description("nvarchar-550")] public string period_period_haftasi { get; set; }
        [Description("nvarchar-550")] public string period_name { get; set; }
        /// <summary>
        /// period_baslangic and period_bitis are text, so comparing them as dates needs parsing
        /// first.
        /// </summary>
        [Description("nvarchar-550")] public string period_baslangic { get; set; }
        [Description("nvarchar-550")] public string period_bitis { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
