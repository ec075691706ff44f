/*
 * Describes a row shape on GenerateTables built from a SqlCommand. Every member is a string, with
 * the starred ogrt_guid at length 50 and the rest at 550. REEL_DISKAYNAK_OGRETMENLER holds these
 * names with a Guid key, an int id and ogrt_diskaynakkodu added.
 */
using DalleDex.Structure;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DISKAYNAK_TEACHER : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DISKAYNAK_TEACHER(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// A string key here, but a Guid in REEL_DISKAYNAK_OGRETMENLER.ogrt_guid.
        /// </summary>
        [Description("nvarchar-50*")] public string ogrt_guid { get; set; }
        [Description("nvarchar-550")] public string ogrt_subekodu { get; set; }
        [Description("nvarchar-550")] public string ogrt_akademikyil { get; set; }
        [Description("nvarchar-550")] public string ogrt_period_haftasi { get; set; }
        [Description("nvarchar-550")] public string ogrt_isim { get; set; }
        [Description("nvarchar-550")] public string ogrt_soyisim { get; set; }
        [Description("nvarchar-550")] public string ogrt_renk { get; set; }
        /// <summary>
        /// ogrt_email is plain text, and this class applies no format check to it.
        /// </summary>
        [Description("nvarchar-550")] public string ogrt_email { get; set; }
        /// <summary>
        /// ogrt_number is a string, so leading zeros are kept as written.
        /// </summary>
        [Description("nvarchar-550")] public string ogrt_number { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
