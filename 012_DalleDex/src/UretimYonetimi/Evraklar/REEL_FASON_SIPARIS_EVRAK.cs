/*
 * Describes a header row with its SQL column types attached as Description strings: key and Guid
 * identifiers, a line number, audit stamps by user id, a series and sequence pair, document and
 * belge dates, a belge number, an account code and a depot number. The constructor only passes the
 * SqlCommand to GenerateTables, which receives every row shape in this document the same way.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.UretimYonetimi.Evraklar
{
    public class REEL_FASON_SIPARIS_EVRAK : Structure.GenerateTables
    {

        public REEL_FASON_SIPARIS_EVRAK(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int fs_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid fs_guid { get; set; }
        [Description("int")]
        public int fs_satirno { get; set; }
        [Description("datetime")]
        public DateTime fs_createdate { get; set; }
        [Description("int")]
        public int fs_createuser { get; set; }
        [Description("datetime")]
        public DateTime fs_lastupdate { get; set; }
        [Description("int")]
        public int fs_lastupuser { get; set; }
        /// <summary>
        /// The declared widths differ: series 20 characters, belge number 50, account code 25. A
        /// value longer than its width does not fit the column its Description declares.
        /// </summary>
        [Description("nvarchar-20")]
        public string fs_evrakseri { get; set; }
        [Description("int")]
        public int fs_evraksira { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset date holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Description("datetime")]
        public DateTime fs_evraktarihi { get; set; }
        [Description("nvarchar-50")]
        public string fs_belgeno { get; set; }
        [Description("datetime")]
        public DateTime fs_belgetarihi { get; set; }
        [Description("nvarchar-25")]
        public string fs_carikod { get; set; }
        [Description("int")]
        public int fs_depo { get; set; }


    }
}
