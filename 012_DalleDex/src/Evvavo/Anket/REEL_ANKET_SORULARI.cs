/*
 * Describes a row shape on GenerateTables built from a SqlCommand, with a starred int key, date
 * and user pairs, and a Guid typed like REEL_ANKETLER.anket_guid. Two int members, a bool and two
 * 1000-length texts hold the rest.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Anket
{
    public class REEL_ANKET_SORULARI : GenerateTables
    {
        #region [ Constructure ]
        public REEL_ANKET_SORULARI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")] public int soru_id { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid soru_guid { get; set; }
        [Description("datetime")] public DateTime soru_createdate { get; set; }
        [Description("int")] public int soru_createuser { get; set; }
        [Description("datetime")] public DateTime soru_lastupdate { get; set; }
        [Description("int")] public int soru_lastupuser { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid soru_anketguid { get; set; }
        [Description("int")] public int soru_no { get; set; }
        [Description("nvarchar-1000")] public string soru_baslik { get; set; }
        /// <summary>
        /// A plain int: nothing in this class limits which values soru_tipi may take.
        /// </summary>
        [Description("int")] public int soru_tipi { get; set; }
        /// <summary>
        /// soru_dosyaeki and soru_dosyayolu below are set independently, and the class does not tie
        /// the flag to whether the path is filled.
        /// </summary>
        [Description("bit")] public bool soru_dosyaeki { get; set; }
        [Description("nvarchar-1000")] public string soru_dosyayolu { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
