/*
 * Describes a row shape on GenerateTables built from a SqlCommand. It has a starred int key, a
 * Guid, date and user pairs, two Guid links and a bool flag.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.ReelBABS
{
    public class REEL_BABS_KULLANICI_FIRMA_LISTESI : GenerateTables
    {
        #region [ Constructure ]
        public REEL_BABS_KULLANICI_FIRMA_LISTESI(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")]public int user_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]public Guid user_guid { get; set; }
        [Description("datetime")]public DateTime user_createdate { get; set; }
        [Description("int")]public int user_createuser { get; set; }
        [Description("datetime")]public DateTime user_lastupdate { get; set; }
        [Description("int")]public int user_lastupuser { get; set; }
        /// <summary>
        /// user_kullaniciguid matches the type of REEL_BABS_KULLANICILAR.kullanici_guid, and
        /// user_firmaguid below matches REEL_BABS_FIRMALAR.firma_guid.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]public Guid user_kullaniciguid { get; set; }
        [Description("UNIQUEIDENTIFIER")]public Guid user_firmaguid { get; set; }
        /// <summary>
        /// Defaults to false. Nothing in this class stops several rows for the same
        /// user_kullaniciguid from having it true.
        /// </summary>
        [Description("bit")]public bool user_acilisfirmasi { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
