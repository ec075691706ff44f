/*
 * Describes a row shape on GenerateTables built from a SqlCommand. It has the same seven string
 * properties, lengths and star as REEL_DISKAYNAK_SINIF, so a change to one is not reflected in the
 * other.
 */
using DalleDex.Structure;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DISKAYNAK_SINIFLAR : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DISKAYNAK_SINIFLAR(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        /// <summary>
        /// The key is a string of length 50; Guid.ToString() output of 36 characters fits.
        /// </summary>
        [Description("nvarchar-50*")] public string sinif_guid { get; set; }
        [Description("nvarchar-550")] public string sinif_subekodu { get; set; }
        [Description("nvarchar-550")] public string sinif_akademikyil { get; set; }
        [Description("nvarchar-550")] public string sinif_period_haftasi { get; set; }
        [Description("nvarchar-550")] public string sinif_kodu { get; set; }
        [Description("nvarchar-550")] public string sinif_adi { get; set; }
        /// <summary>
        /// Like every other member here, this is text of length 550; nothing in the class checks
        /// the content.
        /// </summary>
        [Description("nvarchar-550")] public string sinif_reelist_kodu { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
