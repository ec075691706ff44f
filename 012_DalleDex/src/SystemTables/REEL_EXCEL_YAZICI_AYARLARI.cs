/*
 * Declares a row of typed properties over GenerateTables and has only a SqlCommand constructor. It
 * holds an id whose Description is marked with an asterisk, a Guid, a creation date and user, an
 * int excel_menuno and one nvarchar-MAX text column.
 */
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.SystemTables
{
    public class REEL_EXCEL_YAZICI_AYARLARI : GenerateTables
    {
        public REEL_EXCEL_YAZICI_AYARLARI(SqlCommand km) : base(km)
        {
        }

        [Description("int*")]
        public int excel_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid excel_guid { get; set; }
        [Description("datetime")]
        public DateTime excel_createdate { get; set; }
        [Description("int")]
        public int excel_createuser { get; set; }
        [Description("int")]
        public int excel_menuno { get; set; }
        [Description("nvarchar-MAX")]
        public string excel_gorunumadi { get; set; }

    }
}
