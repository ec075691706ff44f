/*
 * Describes a row shape on GenerateTables built from a SqlCommand. Every member is a string, the
 * starred sinif_guid has length 50, and the rest have length 550. Its property names and types are
 * identical to those of REEL_DISKAYNAK_SINIFLAR.
 */
using DalleDex.Structure;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DISKAYNAK_SINIF : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DISKAYNAK_SINIF(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// A string key, so a Guid value must be formatted as text before it is assigned.
        /// </summary>
        [Description("nvarchar-50*")] public string sinif_guid { get; set; }
        [Description("nvarchar-550")] public string sinif_subekodu { get; set; }
        [Description("nvarchar-550")] public string sinif_akademikyil { get; set; }
        [Description("nvarchar-550")] public string sinif_period_haftasi { get; set; }
        [Description("nvarchar-550")] public string sinif_kodu { get; set; }
        [Description("nvarchar-550")] public string sinif_adi { get; set; }
        /// <summary>
        /// sinif_reelist_kodu is a separate member from sinif_kodu, and the class links them in no
        /// way.
        /// </summary>
        [Description("nvarchar-550")] public string sinif_reelist_kodu { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
