/*
 * Describes one row as typed properties on a GenerateTables subclass whose constructor only
 * forwards a SqlCommand. Three Guid members match the Guid type of anket_guid, soru_guid and
 * option_guid in the sibling Anket classes. response_cevap has the largest text length in the
 * Anket folder.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;

namespace DalleDex.Evvavo.Anket
{
    public class REEL_ANKET_RESPONSE : GenerateTables
    {
        #region [ Constructure ]
        public REEL_ANKET_RESPONSE(SqlCommand km) : base(km) { }
        #endregion

        #region [ Public Properties ]
        [Description("int*")] public int response_id { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid response_guid { get; set; }
        [Description("datetime")] public DateTime response_createdate { get; set; }
        [Description("int")] public int response_createuser { get; set; }
        [Description("datetime")] public DateTime response_lastupdate { get; set; }
        [Description("int")] public int response_lastupuser { get; set; }
        /// <summary>
        /// response_date is a separate member from response_createdate and response_lastupdate, and
        /// each has to be set on its own.
        /// </summary>
        [Description("datetime")] public DateTime response_date { get; set; }
        [Description("int")] public int response_userid { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid response_anketguid { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid response_soruguid { get; set; }
        [Description("UNIQUEIDENTIFIER")] public Guid response_secenekguid { get; set; }
        /// <summary>
        /// In "nvarchar-2000" the length part is 2000, twice the 1000 used on soru_baslik and
        /// option_baslik.
        /// </summary>
        [Description("nvarchar-2000")] public string response_cevap { get; set; }
        #endregion

        #region [ Sub Class Blocks ]
        #endregion
    }
}
