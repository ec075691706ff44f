/*
 * Describes one detail row as plain properties, each tagged through Description with its SQL
 * Server type string, such as "nvarchar-25" for a 25-character column. The row holds an identifier
 * and Guid, a second Guid in fsdty_evrakguid, a line number, create and update stamps by user id,
 * a stock code and two quantities. The class adds no behaviour of its own; the constructor hands
 * the SqlCommand to the GenerateTables base.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_FASON_SIPARIS_DETAY : Structure.GenerateTables
    {

        public REEL_FASON_SIPARIS_DETAY(SqlCommand km) : base(km)
        {

        }

        /// <summary>
        /// "int*" appears only on the key property of each class here; every other int column uses
        /// plain "int".
        /// </summary>
        [Description("int*")]
        public int fsdty_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid fsdty_guid { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid fsdty_evrakguid { get; set; }
        [Description("int")]
        public int fsdty_satirno { get; set; }
        [Description("datetime")]
        public DateTime fsdty_createdate { get; set; }
        [Description("int")]
        public int fsdty_createuser { get; set; }
        [Description("datetime")]
        public DateTime fsdty_lastupdate { get; set; }
        [Description("int")]
        public int fsdty_lastupuser { get; set; }
        [Description("nvarchar-25")]
        public string fsdty_stokkodu { get; set; }
        [Description("float")]
        public decimal fsdty_miktar { get; set; }
        [Description("float")]
        public decimal fsdty_teslimmiktar { get; set; }


    }
}
