/*
 * Describes a row shape on GenerateTables built from a SqlCommand. It has a Guid, a starred int
 * id, date and user pairs, and two Guid links.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Entegrasyon
{
    public class REEL_DERS_PROGRAMI_OGRETMENLERI : GenerateTables
    {
        #region [ Constructure ]
        public REEL_DERS_PROGRAMI_OGRETMENLERI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("UNIQUEIDENTIFIER")] public Guid dpo_guid { get; set; }
        /// <summary>
        /// The star sits on dpo_id, the second declared property, not on dpo_guid above it.
        /// </summary>
        [Description("int*")] public int dpo_id { get; set; }
        [Description("datetime")] public DateTime dpo_createdate { get; set; }
        [Description("int")] public int dpo_createuser { get; set; }
        [Description("datetime")] public DateTime dpo_lastupdate { get; set; }
        [Description("int")] public int dpo_lastupuser { get; set; }
        /// <summary>
        /// dpo_ders_programi_guid is a Guid, while REEL_DERS_PROGRAMI_LISTESI.reel_guid is a
        /// string, so linking the two needs a Guid parse or format.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")] public Guid dpo_ders_programi_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid dpo_ogretmen_guid { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
