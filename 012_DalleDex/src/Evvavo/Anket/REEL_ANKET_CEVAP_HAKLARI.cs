/*
 * Describes a row shape on GenerateTables that can only be built from a SqlCommand, with a starred
 * int key and two Guid members.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Anket
{
    public class REEL_ANKET_CEVAP_HAKLARI : GenerateTables
    {
        #region [ Constructure ]
        public REEL_ANKET_CEVAP_HAKLARI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")] public int anket_hak_id { get; set; }
        /// <summary>
        /// Typed Guid like REEL_ANKETLER.anket_guid, so a value read from that class can be
        /// assigned here without any conversion.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")] public Guid anket_hak_anketguid { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid anket_hak_dagilimanaguid { get; set; }
        [Description("int")] public int anket_hak_userid { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
